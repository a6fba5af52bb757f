/*
 * Console entry point that echoes the command line with password values masked, parses named
 * switches and runs one of three actions through a QHosLogDownloader. The downloader's error and
 * progress callbacks collect text in two static fields. ErrorMessage alone decides whether the run
 * is reported as successful, and both fields feed an optional status email built afterwards. Any
 * exception prints its message and the usage text and sets exit code -1; otherwise the exit code
 * is 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrireTo.InnerCore.Biz;
using PrireTo.QHOS.Interface.Biz;
using PrireTo.QHOS.Interface.Dao;
using System.IO;
using System.Net.Mail;

namespace PrireTo.QHOS.Interface
{
    [CoverageExcludeAttribute]
    class Program
    {
        /// <summary>
        /// Newline-separated progress text, appended at the end of the status email body.
        /// </summary>
        static string DebugMessages = "";
        /// <summary>
        /// Non-empty after any error callback; this is what turns the console status and email
        /// subject into failure.
        /// </summary>
        static string ErrorMessage = "";
        static void Main(string[] args)
        {
            Console.WriteLine("QHOS Log Downloader. Copyright (c) 2008-2014 WELTEVEL");
            Console.WriteLine("");
            Console.WriteLine("Command: ");
            bool hideNext = false;
            // Masks the argument that follows any switch whose name, after leading '/' or '-' is
            // trimmed, ends in "password". For example, "/emailPassword x" prints as "
            // /emailPassword ****".
            foreach (string arg in args)
            {
                Console.Write(" " + (hideNext ? "****" : arg));
                hideNext = arg.TrimStart('/', '-').EndsWith("password", StringComparison.OrdinalIgnoreCase);
            }
            Console.WriteLine("");

            var commandLine = new CommandLine();
            try
            {
                // The three names passed match the switches the usage text lists as required;
                // anything Parse throws is caught below, which prints the usage text.
                commandLine.Parse(args, new[] { "companycode", "login", "password" });

                var debug = (commandLine.GetValue("debug", 0) == 1);

                var downloader = QHosLogDownloader.Create(debug, commandLine.GetValue("companycode", ""));
                // Subscribed before any download starts, so every message reaches the static
                // fields that later decide the status line and the email.
                downloader.Error += new ErrorHandler(downloader_Error);
                downloader.Progress += new ProgressHandler(downloader_Progress);

                var action = commandLine.GetValue("action", "logs");
                var driver = commandLine.GetValue("driver", "");
                var selectedDepot = commandLine.GetValue("depot", -1);
                var minDepot = commandLine.GetValue("mindepot", 0);
                var maxDepot = commandLine.GetValue("maxdepot", 10);
                var depots = commandLine.GetValue("depots", "0,1");
                var companyCode = commandLine.GetValue("companycode", "");
                // Both dates stay DateTime.MinValue unless a log action sets them, and both are
                // still passed to the email.
                var start = DateTime.MinValue;
                var finish = DateTime.MinValue;
                var clearRange = commandLine.GetValue("clearRange", false);

                List<EobrLog> logs = new List<EobrLog>();

                if (action == "logs")
                {
	                // Default start is midnight at the beginning of the previous day, whatever
	                // time the program runs.
	                start = commandLine.GetValue("from", DateTime.Now.Date.AddDays(-1));

	                // With no /to, finish is the sentinel, which the email treats as an open-ended
	                // range.
	                finish = commandLine.GetValue("to", QHosLogSvc.NoToDateSentinel);

                    // A clear range is only kept when finish differs from the sentinel; with an
                    // open-ended range it is forced off.
                    clearRange = clearRange && (finish != QHosLogSvc.NoToDateSentinel);

	                logs = downloader.Download(companyCode, selectedDepot, driver, start, finish,
		                                           commandLine.GetValue("login", ""),
		                                           commandLine.GetValue("password", ""),
                                                   commandLine.GetValue("isshaw", true),
                                                   clearRange);
                }
                else if (action == "drivers")
                {
                    // Driver listings only go to the console; logs stays empty, so a status email
                    // reports 0 logs.
                    var drivers = downloader.DownloadDrivers(companyCode, selectedDepot,
		                                           commandLine.GetValue("login", ""),
		                                           commandLine.GetValue("password", ""));
                    foreach (var eobrDriver in drivers)
                    {
                        Console.WriteLine("Depot: " + eobrDriver.Depot + " Driver: " + eobrDriver.DriverId);
                    }
                }
                else if (action == "logsbydate")
                {
	                // Default window runs from midnight eight days ago to midnight today.
	                start = commandLine.GetValue("from", DateTime.Now.Date.AddDays(-8));

	                finish = commandLine.GetValue("to", DateTime.Now.Date);

	                // Uses the comma-separated /depots list (default "0,1"), not /depot.
	                logs = downloader.DownloadLogsByDate(companyCode, depots, start, finish,
		                                           commandLine.GetValue("login", ""),
		                                           commandLine.GetValue("password", ""));
                }

                // Success is judged only by whether the error callback fired. An action other than
                // the three matches no branch, downloads nothing and still prints success.
                if (string.IsNullOrEmpty(ErrorMessage))
                {
                    Console.WriteLine("DOWNLOAD SUCCESSFUL!");
                }
                else
                {
                    Console.WriteLine("DOWNLOAD FAILED!");
                }

                // Runs after both success and failure so the email can report either.
                SendEmailIfRequested(commandLine, start, finish, logs);

                // Stays 0 even when errors were reported through the callback; only an exception
                // gives -1.
                Environment.ExitCode = 0;
            }
            catch(Exception ex)
            {
                // Reached by exceptions from parsing, downloading or sending the email.
                Console.WriteLine("*** ERROR ***");
                Console.WriteLine();
                Console.WriteLine(ex.Message);
                DisplayUsageInstructions();
                Environment.ExitCode = -1;
            }

            // Checked after the catch, so /pause 1 keeps the console open after success and after
            // failure.
            if (commandLine.GetValue("pause", 0) == 1)
            {
                Console.ReadLine();
            }
        }

        static void downloader_Progress(string progressMessage)
        {
            DebugMessages += progressMessage + "\n";
            Console.WriteLine(progressMessage);
        }

        static void downloader_Error(string errorMessage)
        {
            // Messages are joined with no separator: "a" then "b" gives "ab".
            ErrorMessage += errorMessage;
            Console.WriteLine("ERROR: " + errorMessage);
        }

        /// <summary>
        /// Does nothing unless /emailTo is set. The message is built without a host, but it is only
        /// sent when /emailHost is given.
        /// </summary>
        static void SendEmailIfRequested(CommandLine commandLine, DateTime start, DateTime finish, List<EobrLog> logs)
        {
            MailMessage message;
            string emailTo = commandLine.GetValue("emailTo", "");
            // Sender defaults to the first recipient address when /emailFrom is absent.
            string emailFrom = commandLine.GetValue("emailFrom", emailTo.Split(';')[0].Trim());
            if (emailTo != "")
            {
                message = new MailMessage();
                message.From = new MailAddress(emailFrom);
                message.Sender = new MailAddress(emailFrom);
                // Empty pieces are dropped and the rest trimmed, so "a@x;;b@y " yields two
                // recipients.
                foreach (string to in emailTo.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                {
                    message.To.Add(to.Trim());
                }
                if (ErrorMessage == "")
                {
                    // On success Body stays null. The += below still works, because concatenating
                    // null with a string in C# yields just the string.
                    message.Subject = "Download Successful...";
                }
                else
                {
                    message.Subject = "Download may have had a problem...";
                    message.Body = "Error encountered: \n" + ErrorMessage + "\n\n";
                }

                // The sentinel means no upper bound was requested, so only the start date is
                // reported.
                if (finish == QHosLogSvc.NoToDateSentinel)
                {
                    message.Body += logs.Count + " logs downloaded.\n" +
                                    "We requested all log data on or after: " +
                                    start + ".";
                }
                else
                {
                    message.Body += logs.Count + " logs downloaded." +
                                    "\n" +
                                    "We requested all log data between: " +
                                    start + " and " + finish + ".";
                }

                message.Body += "\n Debug Messages \n" + DebugMessages;

                string host = commandLine.GetValue("emailHost", "");
                int port = commandLine.GetValue("emailPort", 25);
                 string login = commandLine.GetValue("emailLogin", "");
                // Without a host no mail is sent and no email success line is printed.
                if (host != "")
                {
                    // Both are released after the send, also when it throws.
                    using (message)
                    using (SmtpClient smtpClient = new SmtpClient(host, port))
                    {
                        // Credentials are set only when a login is given; the password defaults to
                        // empty.
                        if (login != "")
                        {
                            smtpClient.Credentials = new System.Net.NetworkCredential(login, commandLine.GetValue("emailPassword", ""));
                        }

                        smtpClient.Send(message);
                    }
                    // Printed only if Send returns. A send failure propagates to Main's catch and
                    // gives exit code -1.
                    Console.WriteLine("EMAIL SUCCESSFUL!");
                }
            }
        }

        /// <summary>
        /// Called only from Main's catch, after the exception message has been printed.
        /// </summary>
        static void DisplayUsageInstructions()
        {
            Console.WriteLine();
            Console.WriteLine("Usage:");
            Console.WriteLine();
            Console.WriteLine("QHOS.Log.Downloader.exe RequiredParameters [OptionalParameters]");
            Console.WriteLine();
            Console.WriteLine("Required Parameters:");
            Console.WriteLine("   /companycode = Your PrireTo company code");
            Console.WriteLine("   /login       = Your username and company name to login to QHOS");
            Console.WriteLine("                  (formatted username@company)");
            Console.WriteLine("   /password    = Your password to login to QHOS");
            Console.WriteLine();
            Console.WriteLine("Optional Parameters:");
            Console.WriteLine("   /action        = logs (default), drivers, logsbydate");
            Console.WriteLine("   /depot         = If used, it will limit downloads to only the specified depot (internal number)");
            Console.WriteLine("   /from          = The earliest timestamp that you want to get log data");
            Console.WriteLine("                    (yesterday is default)");
            Console.WriteLine("   /to            = The latest timestamp that you want to get log data");
            Console.WriteLine("                    (none is default)");
            Console.WriteLine("   /emailFrom     = Download status email will be sent from this email address");
            Console.WriteLine("   /emailTo       = Download status email will be sent to these address(es)");
            Console.WriteLine("                    separate email address with semicolon (;)");
            Console.WriteLine("   /emailHost     = Address of your email server (SMTP)");
            Console.WriteLine("   /emailPort     = Port of your email server (25 is default)");
            Console.WriteLine("   /emailLogin    = Your email login (if required)");
            Console.WriteLine("   /emailPassword = Your email password (if required)");
            Console.WriteLine();
            Console.WriteLine("Logs By Date:");
            Console.WriteLine("   /action        = logsbydate");
            Console.WriteLine("   /depots        = list of depots comma separated");
            Console.WriteLine("   /from          = The earliest timestamp that you want to get log data");
            Console.WriteLine("                    (8 days ago is default)");
            Console.WriteLine("   /to            = The latest timestamp that you want to get log data");
            Console.WriteLine("                    (yesterday is default)");
            Console.WriteLine("   /emailFrom     = Download status email will be sent from this email address");
            Console.WriteLine("   /emailTo       = Download status email will be sent to these address(es)");
            Console.WriteLine("                    separate email address with semicolon (;)");
            Console.WriteLine("   /emailHost     = Address of your email server (SMTP)");
            Console.WriteLine("   /emailPort     = Port of your email server (25 is default)");
            Console.WriteLine("   /emailLogin    = Your email login (if required)");
            Console.WriteLine("   /emailPassword = Your email password (if required)");
            Console.WriteLine();
            Console.WriteLine("Example:");
            Console.WriteLine("QHOS.Log.Downloader.exe /companycode mycompany /login user@company " +
                              "/password secret [/from 1/1/2008 /to 1/15/2008]");
        }
    }
}
