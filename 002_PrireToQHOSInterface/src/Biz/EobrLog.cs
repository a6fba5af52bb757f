/*
 * Holds one driver log entry as plain settable properties, with no validation or logic; unset
 * fields keep their type defaults (null strings, zero numbers, false flags, '\0',
 * DateTime.MinValue).
 */
using System;

namespace PrireTo.QHOS.Interface.Biz
{
    /// <summary>
    /// One duty status entry of a driver's log, as written into the importer's inbox.
    /// </summary>
    public class EobrLog
    {
        public int Order { get; set; }
        public string DriverId { get; set; }
        public int LogId { get; set; }
        public int OriginalLogId { get; set; }
        public DateTime Timestamp { get; set; }
        public int Duration { get; set; }
        /// <summary>
        /// Duty status is a plain int, unlike the enum-typed Activity on the queue record, so any
        /// integer is accepted.
        /// </summary>
        public int DutyStatusAsInteger { get; set; }
        /// <summary>
        /// Odometer and Distance are doubles here, while the queue record carries them as int.
        /// </summary>
        public double Odometer { get; set; }
        public double Distance { get; set; }
        public string Tractor { get; set; }
        public string Trailer { get; set; }
        public string State { get; set; }
        public string Location { get; set; }
        public string Document { get; set; }
        public string CoDriverId { get; set; }
        public bool Correction { get; set; }
        public bool PersonalConveyance { get; set; }
        public bool Confirmed { get; set; }
        public bool SensorFailure { get; set; }
        /// <summary>
        /// A single char, where the queue record uses the EditType enum.
        /// </summary>
        public char QhosEdit { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string EditReason { get; set; }
        public string TimeZone { get; set; }
    }
}
