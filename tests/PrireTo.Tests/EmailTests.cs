/*
 * Starts a local aiosmtpd listener whose printed messages are captured in a file. Runs the
 * downloader with email switches pointed at that listener, then checks what arrives for a success,
 * a failure, and a run with no mail host. Messages splits the captured text into single messages,
 * and WaitUntil polls until the expected number has arrived.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;
using static PrireTo.Tests.ProgramRun;

namespace PrireTo.Tests
{
    /// <summary>The status email, received by Debian's aiosmtpd, which prints each message.</summary>
    public class EmailTests
    {
        [Fact]
        public void StatusEmail_ReachesBothAddresses_AndTellsOfFailures()
        {
            using (var run = new ProgramRun(Data("1001:1", Log(1, "1001", "2026-12-01T08:00:00"))))
            {
                int port = FreePort();
                string received = Path.Combine(run.Dir, "smtp.txt");
                // Python's -u keeps output unbuffered, so each message reaches smtp.txt as soon as
                // it is printed.
                var smtp = Process.Start(new ProcessStartInfo("sh", "-c \"exec /usr/bin/python3 -u -m aiosmtpd -n -l 127.0.0.1:" + port + " > " + received + "\"") { UseShellExecute = false });
                try
                {
                    // Waits until the listener accepts TCP connections before any run sends mail.
                    WaitUntil(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } });
                    string[] email = { "/emailTo", "a@x.test; b@x.test", "/emailHost", "127.0.0.1", "/emailPort", port.ToString() };

                    Assert.Contains("EMAIL SUCCESSFUL!", run.Run(new[] { "/from", "12/01/2026" }.Concat(email).ToArray()));
                    WaitUntil(() => Messages(received).Length == 1);
                    string message = Messages(received)[0];
                    // The semicolon-separated /emailTo list becomes a comma-separated To header,
                    // and the first address is the sender.
                    Assert.Contains("From: a@x.test", message);
                    Assert.Contains("To: a@x.test, b@x.test", message);
                    Assert.Contains("Subject: Download Successful...", message);
                    Assert.Contains("1 logs downloaded.", message);
                    Assert.Contains("We requested all log data on or after: 12/01/2026 00:00:00.", message);
                    Assert.Contains("Requesting: DriverGroup: - All -", message);

                    // A driver export without /to fails and saves nothing, yet the email goes.
                    run.Run(new[] { "/driver", "1001", "/from", "12/01/2026" }.Concat(email).ToArray());
                    // The failed export still exits with 0, and its email reports the problem with
                    // zero logs.
                    Assert.Equal(0, run.ExitCode);
                    WaitUntil(() => Messages(received).Length == 2);
                    Assert.Contains("Subject: Download may have had a problem...", Messages(received)[1]);
                    Assert.Contains("Must have a /to date for this feature", Messages(received)[1]);
                    Assert.Contains("0 logs downloaded.", Messages(received)[1]);

                    // With /emailTo but no /emailHost, no email is sent. The pause gives any stray
                    // message time to show up before the count is checked.
                    Assert.DoesNotContain("EMAIL", run.Run("/from", "12/01/2026", "/emailTo", "a@x.test"));
                    Thread.Sleep(500);
                    Assert.Equal(2, Messages(received).Length);
                }
                finally { smtp.Kill(); }
            }
        }

        private static string[] Messages(string file)
        {
            var text = File.Exists(file) ? File.ReadAllText(file) : "";
            // Singleline lets the lazy group span lines; a file not yet written yields no
            // messages.
            return Regex.Matches(text, "MESSAGE FOLLOWS -+\n(.*?)-+ END MESSAGE", RegexOptions.Singleline).Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        private static void WaitUntil(Func<bool> condition)
        {
            // Polls up to 100 times, 100 ms apart (about ten seconds), then checks once more so a
            // timeout fails the test.
            for (int i = 0; i < 100 && !condition(); i++) Thread.Sleep(100);
            Assert.True(condition());
        }
    }
}
