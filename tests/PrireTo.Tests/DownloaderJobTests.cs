/*
 * Each test launches the downloader through ProgramRun, feeding it a queue of numbered logs for
 * drivers mapped to depots. It then checks the console output, the per-driver XML files left in
 * the inbox, and the next log id saved between runs. All runs in one test share a ProgramRun, so
 * saved ids carry over from one Run call to the next. ClearInbox is called between runs when only
 * the newer files should be looked at.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using static PrireTo.Tests.ProgramRun;

namespace PrireTo.Tests
{
    /// <summary>The program's jobs, each run as the README starts it against the QHOS stand-in.</summary>
    public class DownloaderJobTests
    {
        /// <summary>
        /// Drivers 1001 and 1002 belong to depot 1 and driver 2001 to depot 2. Log ids run from 1
        /// to 7, so a full download should leave the saved next id at 8.
        /// </summary>
        private static readonly string TwoDepots = Data("1001:1,1002:1,2001:2",
            Log(1, "1001", "2026-12-01T08:00:00", "Driving", odometer: 1234560, distance: 2855),
            Log(2, "1001", "2026-12-01T06:00:00", "OnDuty"),
            Log(3, "1001", "2026-12-01T08:00:00", "Driving", "Original"),
            Log(4, "1002", "2026-12-01T07:00:00", "Unknown"),
            Log(5, "1002", "2026-12-01T09:00:00", "Sleeper", "Correction"),
            Log(6, "2001", "2026-12-02T09:00:00", "OffDutyDriving", location: "Little Rock, AR"),
            Log(7, "2001", "2026-12-09T09:00:00", "OnDuty", location: null));

        [Fact]
        public void Logs_WritesOneFilePerDriver_AndAdvancesTheSavedId()
        {
            using (var run = new ProgramRun(TwoDepots))
            {
                // With no /to, the end prints as DateTime.MinValue. On a first run with nothing
                // saved, the request starts from log id 0.
                Assert.Contains("DriverGroup: - All - Start: 12/01/2026 00:00:00 End: 01/01/0001 00:00:00 LogId: 0 ", run.Run("/from", "12/01/2026"));
                Assert.Contains("DOWNLOAD SUCCESSFUL!", run.Output);

                var files = run.Files();
                Assert.Equal(new[] { "1001", "1002", "2001" }, files.Keys.OrderBy(k => k));
                // The original edit (3) and the unknown activity (4) are dropped; points are in time order.
                var points = Points(files["1001"]);
                Assert.Equal(new[] { "12/01/2026 06:00", "12/01/2026 08:00" }, points.Select(p => (string)p.Attribute("timestamp")));
                // Odometer 1234560 is written as 123456 and distance 2855 as 285.5, so both come
                // out at a tenth of the queued value.
                Assert.Equal("123456", (string)points[1].Attribute("odometer"));
                Assert.Equal("285.5", (string)points[1].Attribute("distance"));
                Assert.Equal("3", (string)points[1].Attribute("status"));
                var sleeper = Points(files["1002"]).Single();
                Assert.Equal("2", (string)sleeper.Attribute("status"));
                // The correction log keeps its correction flag. The driving log came out as status
                // 3 and the sleeper log as 2.
                Assert.Equal("true", (string)sleeper.Attribute("correction"));
                Assert.Equal("true", (string)Points(files["2001"])[0].Attribute("personal_conveyance"));
                // One past the highest log id seen: 7 + 1.
                Assert.Equal(8, run.Saved("NextExpectedLogId-dispatch@acme-ACME"));

                // The second run starts from the saved 8 instead of 0.
                Assert.Contains("LogId: 8 ", run.Run("/from", "12/01/2026"));
            }
        }

        [Fact]
        public void Depot_DownloadsItsDriversUnderItsOwnKey_AfterMigratingTheOldOne()
        {
            using (var run = new ProgramRun(TwoDepots))
            {
                // A value seeded under the key without the company code is used as depot 1's
                // starting id, as the LogId 2 in the request line shows.
                run.Seed("NextExpectedLogId-dispatch@acme-1", 2);
                Assert.Contains("Requesting: Depot: 1 Start: 12/01/2026 00:00:00 End: 01/01/0001 00:00:00 LogId: 2 ", run.Run("/from", "12/01/2026", "/depot", "1"));

                Assert.Equal(new[] { "1001", "1002" }, run.Files().Keys.OrderBy(k => k));
                // Depot 1's next id is stored as 6, one past its last log (5), under a key that
                // puts the company code before the depot.
                Assert.Equal(6, run.Saved("NextExpectedLogId-dispatch@acme-ACME-1"));
                Assert.Null(run.Saved("NextExpectedLogId-dispatch@acme-ACME"));
            }
        }

        [Fact]
        public void Range_StartsFromLogZero_LeavesTheSavedId_AndClearsOnlyWhenAsked()
        {
            using (var run = new ProgramRun(TwoDepots))
            {
                // This run saves 8, which the ranged runs below must neither use nor change.
                run.Run("/from", "12/01/2026");
                run.ClearInbox();

                // A /to date makes a range request that starts from log id 0, whatever id is
                // saved.
                Assert.Contains("End: 12/05/2026 00:00:00 LogId: 0 ", run.Run("/from", "12/01/2026", "/to", "12/05/2026"));
                Assert.Null(run.Files()["2001"].Root.Element("elog").Element("driver").Attribute("clear_from"));
                // Log 7 lies after the range.
                Assert.Single(Points(run.Files()["2001"]));
                run.ClearInbox();

                run.Run("/from", "12/01/2026", "/to", "12/05/2026", "/clearRange", "true");
                var driver = run.Files()["1001"].Root.Element("elog").Element("driver");
                // Only with /clearRange true does the driver element carry the range as clear_from
                // and clear_to, to the minute.
                Assert.Equal("12/01/2026 00:00", (string)driver.Attribute("clear_from"));
                Assert.Equal("12/05/2026 00:00", (string)driver.Attribute("clear_to"));
                Assert.Equal(8, run.Saved("NextExpectedLogId-dispatch@acme-ACME"));
            }
        }

        [Fact]
        public void Driver_ExportsThatDriver_AndNeedsAToDate()
        {
            using (var run = new ProgramRun(TwoDepots))
            {
                // The single-driver export writes one file, for driver 2001 only; 2001's
                // OffDutyDriving log comes out as status 5.
                run.Run("/driver", "2001", "/from", "12/01/2026", "/to", "12/10/2026");
                var points = Points(run.Files().Single().Value);
                Assert.Equal("5", (string)points[0].Attribute("status"));
                Assert.Equal("AR", (string)points[0].Attribute("state"));
                Assert.Equal("N", (string)points[0].Attribute("qhos_edit"));
                // Log 7 has no location, so no state.
                Assert.Null(points[1].Attribute("state"));

                run.ClearInbox();
                run.Run("/driver", "2001", "/from", "12/01/2026");
                // A missing /to is reported as an error and a failed download, yet the process
                // exits with 0 and writes no files.
                Assert.Contains("ERROR: Must have a /to date for this feature", run.Output);
                Assert.Contains("DOWNLOAD FAILED!", run.Output);
                Assert.Equal(0, run.ExitCode);
                Assert.Empty(run.Files());
            }
        }

        [Fact]
        public void Drivers_PagesTwentyAtATime_AndListsEachDriverOnce()
        {
            // Drivers D01 to D25, all in depot 3; the two-digit numbers keep string order equal to
            // number order.
            var drivers = string.Join(",", Enumerable.Range(1, 25).Select(i => "D" + i.ToString("00") + ":3"));
            using (var run = new ProgramRun(Data(drivers)))
            {
                run.Run("/action", "drivers", "/depot", "3");
                // At twenty drivers per page, 25 drivers take exactly two requests.
                var pages = run.Output.Split('\n').Where(l => l.StartsWith("Requesting drivers")).ToList();
                Assert.Equal(2, pages.Count);
                Assert.Contains("Starting Driver: 0 ", pages[0]);
                // D20 falls in both pages, yet the listing below prints it once, in order from D01
                // to D25.
                Assert.Contains("Starting Driver: D20 ", pages[1]);
                // The second page starts again from D20.
                Assert.Equal(Enumerable.Range(1, 25).Select(i => "Depot: 3 Driver: D" + i.ToString("00")),
                             run.Output.Split('\n').Where(l => l.StartsWith("Depot: ")));
                Assert.Contains("DOWNLOAD SUCCESSFUL!", run.Output);
            }
        }

        [Fact]
        public void LogsByDate_SavesEachDriverOfEachDepotWithTheRange()
        {
            using (var run = new ProgramRun(TwoDepots))
            {
                run.Run("/action", "logsbydate", "/depots", "1,2", "/from", "12/01/2026", "/to", "12/05/2026");
                var files = run.Files();
                Assert.Equal(new[] { "1001", "1002", "2001" }, files.Keys.OrderBy(k => k));
                // All three of 1001's logs come back here, including the original edit 3 that the
                // /from download drops.
                Assert.Equal(3, Points(files["1001"]).Count);
                Assert.All(files.Values, f => Assert.Equal("12/05/2026 00:00", (string)f.Root.Element("elog").Element("driver").Attribute("clear_to")));
            }
        }

        [Fact]
        public void Debug_CapturesEachRequestAndResponseBesideTheExe()
        {
            using (var run = new ProgramRun(TwoDepots))
            {
                run.Run("/from", "12/01/2026", "/debug", "1");
                // With /debug 1, the exchange is written under QHosDebug/ACME beside the
                // executable, in exactly one subfolder.
                var hour = Directory.GetDirectories(Path.Combine(run.ExeDir, "QHosDebug", "ACME")).Single();
                Assert.Contains("DriverLogQueueByGroupEx", File.ReadAllText(Path.Combine(hour, "Request0.txt")));
                Assert.Contains("NextLogId", File.ReadAllText(Path.Combine(hour, "Response0.txt")));
            }
        }

        [Fact]
        public void Errors_AreReported_AndPasswordsMasked()
        {
            using (var run = new ProgramRun(TwoDepots))
            {
                // A wrong password makes five recovery attempts before the run gives up with an
                // error and a failed download.
                run.RunRaw("/companycode", "ACME", "/login", Login, "/password", "wrong");
                Assert.Equal(5, run.Output.Split('\n').Count(l => l.StartsWith("Recovering from Error")));
                Assert.Contains("Error encountered", run.Output);
                Assert.Contains("DOWNLOAD FAILED!", run.Output);
                // The password never appears; the echoed command line shows it as ****.
                Assert.DoesNotContain("wrong", run.Output);
                Assert.Contains("/password ****", run.Output);

                // With companycode and password missing, parsing fails before any download. Each
                // missing switch is listed and usage is printed. The email password is masked too.
                run.RunRaw("/login", Login, "/emailPassword", "mailsecret");
                Assert.Contains("*** ERROR ***", run.Output);
                Assert.Contains("   - companycode", run.Output);
                Assert.Contains("   - password", run.Output);
                Assert.Contains("Usage:", run.Output);
                Assert.DoesNotContain("mailsecret", run.Output);
                // Environment.ExitCode -1 reaches the shell as 255.
                Assert.Equal(255, run.ExitCode);
            }
        }
    }
}
