using System;

namespace PrireTo.InnerCore.Biz
{
    /// <summary>
    /// Converts between UTC and fixed US zones using hard-coded standard offsets and a year-based
    /// daylight saving window, without the machine's time zone database.
    /// </summary>
    public class TimeZoneConverter
    {

        /// <summary>
        /// Given a Date/Time stamp (such as from Excel or another source),
        /// figure out what Utc would have been at the same time
        /// </summary>
        public static DateTime ConvertToUtc(DateTime time, string from) { return ConvertToUtc(time, GetTimeZoneName(from)); }
        /// <summary>
        /// Adding the standard offset maps local time to UTC, and daylight saving subtracts an
        /// hour; for example, Eastern 10:00 in July gives 10 + (5 - 1) = 14:00 UTC.
        /// </summary>
        public static DateTime ConvertToUtc(DateTime time, TimeZoneName from)
        {
            int fromOffset = GetOffset(from);
            int daylightSavingsOffset = 0;

            // The daylight saving test runs on the local input time, so times near the changeover
            // are judged by local wall clock.
            if (IsDaylightSavings(time))
            { daylightSavingsOffset = GetDaylightSavingsOffset(from); }

            return time.AddHours(fromOffset - daylightSavingsOffset);
        }


        /// <summary>Converts the Date/Time stamp from Utc to the local timezone.</summary>
        /// <param name="utc">The Utc time.</param>
        /// <param name="timeZone">The name of the timezone the user wants to get the time from Utc.</param>
        /// <returns>The Date/Time stamp in the users time zone.</returns>
        public static DateTime ConvertFromUtc(DateTime utc, string timeZone) { return ConvertFromUtc(utc, GetTimeZoneName(timeZone)); }
        public static DateTime ConvertFromUtc(DateTime utc, TimeZoneName to)
        {
            int toOffset = GetOffset(to);

            // Daylight saving is tested on the shifted standard time, not on the UTC input, so the
            // window edges fall at local standard time.
            DateTime newTime = utc.AddHours(-toOffset);

            int daylightSavingsOffset = 0;

            if (IsDaylightSavings(newTime))
            { daylightSavingsOffset = GetDaylightSavingsOffset(to); }

            return newTime.AddHours(daylightSavingsOffset);
        }


        /// <summary>Gets the DateTime stamp converted from one timezone to another.</summary>
        /// <param name="time">The date/time stamp.</param>
        /// <param name="from">The original timezone.</param>
        /// <param name="to">The timezone to convert to.</param>
        /// <returns>The new date/time stamp</returns>
        public static DateTime Convert(DateTime time, TimeZoneName from, TimeZoneName to)
        {
            // Only the difference between zones is used; Eastern to Pacific in July is (5 - 8) -
            // (1 - 1) = -3 hours.
            int fromOffset = GetOffset(from) - GetOffset(to);
            int daylightSavingsOffset = 0;

            // One daylight saving test on the source time applies to both zones, so Arizona pairs
            // differ by one hour only inside the window.
            if (IsDaylightSavings(time))
            { daylightSavingsOffset = GetDaylightSavingsOffset(from) - GetDaylightSavingsOffset(to); }

            return time.AddHours(fromOffset - daylightSavingsOffset);
        }


        /// <summary>Turns the given text into a timezone name</summary>
        public static TimeZoneName GetTimeZoneName(string timeZone)
        {
            TimeZoneName timeZoneName;
            try
            //If its Eastern, Pacific, etc
            {
                // Enum names are tried first, ignoring case, so "pacific" and "PACIFIC" both
                // match.
                timeZoneName = (TimeZoneName)Enum.Parse(typeof(TimeZoneName), timeZone, true);
            }
            catch
            //If its EST, PST, etc.
            {
                // Any text that is neither an enum name nor one of these abbreviations falls back
                // to Eastern instead of failing; a null input throws here from ToUpper.
                switch (timeZone.ToUpper())
                {
                    case "EST":
                        timeZoneName = TimeZoneName.Eastern;
                        break;
                    case "CST":
                        timeZoneName = TimeZoneName.Central;
                        break;
                    case "AST":
                        timeZoneName = TimeZoneName.Atlantic;
                        break;
                    case "MST":
                        timeZoneName = TimeZoneName.Mountain;
                        break;
                    case "PST":
                        timeZoneName = TimeZoneName.Pacific;
                        break;
                    case "AKST":
                        timeZoneName = TimeZoneName.Alaska;
                    break;
                    default:
                        timeZoneName = TimeZoneName.Eastern;
                        break;
                }
            }
            return timeZoneName;
        }


        /// <summary>Gets the time zone this machine is in</summary>
        [CoverageExclude("Machine specific")]
        public static TimeZoneName GetCurrentTimeZone()
        {
            DateTime now = DateTime.Now;
            int offset = 0;

            //Middle of the day, or late at night
            if (now.ToUniversalTime().Date == now.Date)
            {
                DateTime nowUtc = now.ToUniversalTime();
                offset = nowUtc.Hour - now.Hour;
            }
            else //Midnight, and we are in an offset
            { offset = now.ToUniversalTime().Hour - now.Hour + 24; }

            TimeZoneName timeZoneName = TimeZoneName.Eastern;
            // Adding one during daylight saving brings the offset back to the standard value used
            // by the switch.
            if (now.IsDaylightSavingTime()) { offset++; }

            // Offsets outside 4 to 9 keep the Eastern default.
            switch (offset)
            {
                case 4:
                    timeZoneName = TimeZoneName.Atlantic;
                    break;
                case 5:
                    timeZoneName = TimeZoneName.Eastern;
                    break;
                case 6:
                    timeZoneName = TimeZoneName.Central;
                    break;
                case 7:
                    timeZoneName = TimeZoneName.Mountain;
                    break;
                case 8:
                    timeZoneName = TimeZoneName.Pacific;
                    break;
                case 9:
                    timeZoneName = TimeZoneName.Alaska;
                    break;

            }

            //Are we in a part of Mountain time that doesn't observe Daylight Savings?
            if (timeZoneName == TimeZoneName.Mountain && !TimeZone.CurrentTimeZone.IsDaylightSavingTime(now) && IsDaylightSavings(now))
            {
                timeZoneName = TimeZoneName.Arizona;
            }

            return timeZoneName;
        }

        /// <summary>Gets the GMT offset for the time zone</summary>
        private static int GetOffset(TimeZoneName timeZone)
        {
            // Unknown zones default to 5, the Eastern offset.
            int offset = 5;

            switch (timeZone)
            {
                case TimeZoneName.Atlantic:
                    offset = 4;
                    break;
                case TimeZoneName.Eastern:
                    offset = 5;
                    break;
                case TimeZoneName.Central:
                    offset = 6;
                    break;
                case TimeZoneName.Mountain:
                    offset = 7;
                    break;
                case TimeZoneName.Arizona:
                    offset = 7;
                    break;
                case TimeZoneName.Pacific:
                    offset = 8;
                    break;
                case TimeZoneName.Alaska:
                    offset = 9;
                    break;
            }

            return offset;
        }


        private static int GetDaylightSavingsOffset(TimeZoneName timeZone)
        {
            int offset = 1;

            // Arizona is the only zone here with no daylight saving hour.
            if (timeZone == TimeZoneName.Arizona)
            { offset = 0; }

            return offset;
        }

        private static bool IsDaylightSavings(DateTime date)
        {
            int year = date.Year;
            // The loop starts at March 8 and moves forward to the first Sunday, which is the
            // second Sunday of March, at 02:00.
            DateTime start = new DateTime(year, 3, 8, 2, 0, 0);
            while (start.DayOfWeek != DayOfWeek.Sunday) { start = start.AddDays(1); }
            // November 1 forward to the first Sunday, at 02:00, marks the end.
            DateTime end = new DateTime(year, 11, 1, 2, 0, 0, 0);
            while (end.DayOfWeek != DayOfWeek.Sunday) { end = end.AddDays(1); }

            // Both bounds are exclusive, so exactly 02:00 on either changeover day counts as
            // standard time.
            return date > start && date < end;
        }
    }


    /// <summary>
    /// A timezone in US terms. (Eastern, Central, Pacific, etc)
    /// </summary>
    public enum TimeZoneName
    {
        Atlantic,
        Eastern,
        Central,
        Mountain,
        Arizona,
        Pacific,
        Alaska
    }
}
