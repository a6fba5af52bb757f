/*
 * Downloads driver logs and driver lists from a SOAP driver service and turns them into EobrLog
 * and EobrDriver objects. Authorize must run first: it records the login and company code that
 * build the registry value names remembering the next log id, migrates older value names, and sets
 * the client credentials. The two queue readers page through results 1000 at a time and, for
 * open-ended downloads, save the next log id after each page so a later call resumes there.
 * GetLogsForDriver and GetDrivers use export calls instead. Every reader retries a failing call up
 * to five times in a row, reports through the two events, and still returns whatever it collected
 * before a fatal error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using PrireTo.QHOS.Interface.QHosDriverProxy;
using PrireTo.QHOS.Interface.Biz;
using PrireTo.InnerCore.Biz;

namespace PrireTo.QHOS.Interface.Dao
{
    public class QHosLogSvc
    {
        /// <summary>
        /// Passing this value as toDate means no end date: the queue readers then resume from the
        /// saved log id and advance it, while any other toDate re-downloads a fixed range from log
        /// id 0 without saving progress.
        /// </summary>
        public static readonly DateTime NoToDateSentinel = new DateTime(1980, 1, 1);

        /// <summary>
        /// Both must be assigned before Authorize, which calls the property store and sets the
        /// client's credentials.
        /// </summary>
        public PropertyDao PropertyDao { get; set; }
        public DriverSoapClient DriverSoapClient { get; set; }
        
        // Callbacks.
        public event ProgressHandler Progress;
        public event ErrorHandler Error;

        // User Settings.
        public string Login;
        /// <summary>
        /// Login and CompanyCode are set by Authorize and form part of every history value name, so
        /// changing them switches to a different saved position.
        /// </summary>
        public string CompanyCode;

        /// <summary>
        /// Raising is skipped when nobody has subscribed, so the readers can report progress
        /// unconditionally.
        /// </summary>
        public void OnProgress(String progressMessage)
        {
            if (Progress != null)
            {
                Progress(progressMessage);
            }
        }

        public void OnError(String errorMessage)
        {
            if (Error != null)
            {
                Error(errorMessage);
            }
        }

        /// <summary>
        /// Migration runs first so the company-code value name already holds any position saved
        /// under the older login-only name before a download reads it.
        /// </summary>
        public void Authorize(string login, string password, bool isAlderex, string companyCode)
        {
            this.Login = login;
            this.CompanyCode = companyCode;

            PropertyDao.MigrateSettingsToLogin(login);
            PropertyDao.MigrateSettingsToLoginPlusCompanyCode(login, companyCode, -1);

            // Ensure a valid SSL Certificate using a custom callback.
            ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(CustomCertificateValidation);

            DriverSoapClient.ClientCredentials.UserName.UserName = login;
            DriverSoapClient.ClientCredentials.UserName.Password = password;

        }

        /// <summary>
        /// Accepts a server certificate only when the TLS stack reported no policy errors; because
        /// it is attached to ServicePointManager, it applies to every connection that class manages
        /// in the process.
        /// </summary>
        private static bool CustomCertificateValidation(Object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error)
        {
           return error == SslPolicyErrors.None;
        }


        public List<EobrLog> GetNewLogs(DateTime fromDate, DateTime toDate)
        {
            List<DriverLogQueueDataEx> allLogs = new List<DriverLogQueueDataEx>();
            bool moreData = false;
            
            DriverLogQueueByGroupRequestEx request = new DriverLogQueueByGroupRequestEx();
            request.DriverGroup = "- All -";

            request.Start = fromDate.ToUniversalTime();
            // Resumes from the log id saved by the last open-ended run, or 0 if none; a fixed
            // range overrides it to 0 and sets End.
            request.LogId = PropertyDao.Read("History", ("NextExpectedLogId-" + this.Login + "-" + this.CompanyCode), 0);
            if (toDate != NoToDateSentinel)
            {
                request.End = toDate.ToUniversalTime();
                request.LogId = 0;
            }

            try
            {
                int errorCounter = 0;
                // The loop stops once moreData is set, which happens when a page holds fewer than
                // 1000 records; example: pages of 1000 then 250 records take two successful
                // requests.
                while (!moreData)
                {
                    string message = "Requesting: DriverGroup: " + request.DriverGroup + " Start: " + request.Start + " End: " + request.End + " LogId: " + request.LogId + " Timestamp: " + System.DateTime.Now + "\n";
                    OnProgress(message);

                    DriverLogQueueByGroupResponseEx response = null;

                    try { 
                        response = this.DriverSoapClient.DriverLogQueueByGroupEx(request);
                        // The counter counts consecutive failures only; a success resets it, so
                        // six failures in a row rethrow, and the outer catch then reports the
                        // error.
                        errorCounter = 0;
                       }  catch (Exception ex) {
                        errorCounter++ ;
                        if (errorCounter > 5) {
                            throw;
                        }
                        // Sometimes the connetion gets lost - start over.
                        OnProgress("Recovering from Error: " + ex.Message + "\n");
                        // continue retries the same request, since LogId has not advanced.
                        continue;
                    }
                    allLogs.AddRange(response.Logs);

                    // Only update the last log id when we're not re-downloading historical data.
                    if (toDate == NoToDateSentinel)
                    {
                        // Save both for legacy.
                        PropertyDao.Save("History", "NextExpectedLogId-" + this.Login + "-" + this.CompanyCode, response.NextLogId);
                        // Saving after each page means an interrupted run resumes from the last
                        // completed page; the login-only name is kept in step with the
                        // company-specific one.
                        PropertyDao.Save("History", "NextExpectedLogId-" + this.Login, response.NextLogId);
                    }
                    request.LogId = response.NextLogId;
                    moreData = response.RecordsReturned < 1000;

                }
            }
            catch (Exception ex)
            {
                // NoDataFound is not written to the console but is still raised through the Error
                // event; either way, the logs gathered so far are converted and returned.
                if (ex.Message != "NoDataFound")
                {
                    Console.WriteLine("Error encountered (Current timestamp: " + System.DateTime.Now + "): " + ex.Message);
                }

                OnError(ex.Message);
            }

            List<EobrLog> logs = new List<EobrLog>();
            int order = 0;
            foreach (DriverLogQueueDataEx qhosLog in allLogs)
            {
                // Remove all blue flags.
#pragma warning disable 612, 618
                if (qhosLog.Edit != EditType.Original && qhosLog.Activity != DutyStatusEnum.Unknown)
#pragma warning restore 612, 618
                {
                    // Only logs whose Edit isn't Original and whose Activity isn't Unknown are
                    // kept, so Order counts kept logs only, starting at 0, and
                    // QhosDutyStatusEnumToInt never sees Unknown here.
                    EobrLog log = new EobrLog();
                    log.Order = order++;
                    log.DriverId = qhosLog.DriverId;
                    log.LogId = qhosLog.LogId;
                    log.OriginalLogId = qhosLog.OriginalLogId;
                    log.Timestamp = qhosLog.StartTime;
                    log.Duration = qhosLog.Duration;
                    log.DutyStatusAsInteger = QhosDutyStatusEnumToInt(qhosLog.Activity);
                    // Example: 123456 tenths become 12345.6 miles, and the same division applies
                    // to distance.
                    log.Odometer = qhosLog.Odometer / 10.0;		// ODOMETER AND DISTANCE IN QHOS SENT IN TENTHS OF MILES, NOT MILES - so downconvert to miles. 
                    log.Distance = qhosLog.DistanceDriven / 10.0;
                    log.Tractor = qhosLog.TractorId;
                    log.State = qhosLog.State;
                    // Correction is true only for the Correction edit type; this flag and the
                    // personal-conveyance flag feed the correction and personal_conveyance
                    // attributes written by the XML writer.
                    log.Correction = qhosLog.Edit == EditType.Correction;
                    log.PersonalConveyance = qhosLog.Activity == DutyStatusEnum.OffDutyDriving;
                    log.Confirmed = qhosLog.Confirmed;
                    log.Location = qhosLog.Location;
                    log.SensorFailure = qhosLog.SensorFailure;
                    log.Document = qhosLog.Document;
                    
                    log.CoDriverId = qhosLog.CoDriverId;
                    log.Trailer = qhosLog.TrailerId;
                    log.Remark1 = qhosLog.Remark1;
                    log.Remark2 = qhosLog.Remark2;
                    log.EditReason = qhosLog.EditReason;
                    // TimeZone is copied as sent; the XML writer checks it for the text GMT.
                    log.TimeZone = qhosLog.TimeZone;

                    logs.Add(log);
                }
            }

            return logs;
        }

        /// <summary>
        /// Same paging, retry and filtering as GetNewLogs, but the request is scoped to one depot,
        /// and the saved position lives under a value name ending with the depot number.
        /// </summary>
        public List<EobrLog> GetNewLogsByDepot(int depot, DateTime fromDate, DateTime toDate)
        {
            // Migrate 
            PropertyDao.MigrateSettingsToLoginPlusCompanyCode(this.Login, this.CompanyCode, depot);

            // By this point, any position saved under the older login-and-depot name has been
            // copied to the company-and-depot name read below.
            List<DriverLogQueueDataEx> allLogs = new List<DriverLogQueueDataEx>();
            bool moreData = false;

            DriverLogQueueRequestEx request = new DriverLogQueueRequestEx();
            request.Depot = depot;

            request.Start = fromDate.ToUniversalTime();
            request.LogId = PropertyDao.Read("History", ("NextExpectedLogId-" + this.Login + "-" + this.CompanyCode + "-" + depot), 0);
            if (toDate != NoToDateSentinel)
            {
                request.End = toDate.ToUniversalTime();
                request.LogId = 0;
            }

            try
            {
                int errorCounter = 0;
                while (!moreData)
                {
                    string message = "Requesting: Depot: " + request.Depot + " Start: " + request.Start + " End: " + request.End + " LogId: " + request.LogId + " Timestamp: " + System.DateTime.Now + "\n";
                    OnProgress(message);

                    DriverLogQueueResponseEx response = null;
                    try
                    {
                        response = this.DriverSoapClient.DriverLogQueueEx(request);
                        errorCounter = 0;
                    }
                    catch (Exception ex)
                    {
                        errorCounter++;
                        if (errorCounter > 5)
                        {
                            throw;
                        }
                        // Sometimes the connetion gets lost - start over.
                        OnProgress("Recovering from Error: " + ex.Message + "\n");
                        continue;
                    }
                    allLogs.AddRange(response.Logs);

                    // Only update the last log id when we're not re-downloading historical data.
                    if (toDate == NoToDateSentinel)
                    {
                        // Unlike GetNewLogs, only the depot-specific name is updated; no legacy
                        // name is kept in step.
                        PropertyDao.Save("History", "NextExpectedLogId-" + this.Login + "-" + this.CompanyCode + "-" + depot, response.NextLogId);
                    }
                    request.LogId = response.NextLogId;
                    moreData = response.RecordsReturned < 1000;

                }
            }
            catch (Exception ex)
            {
                if (ex.Message != "NoDataFound")
                {
                    Console.WriteLine("Error encountered (Current timestamp: " + System.DateTime.Now + "): " + ex.Message);
                }

                OnError(ex.Message);
            }

            List<EobrLog> logs = new List<EobrLog>();
            int order = 0;
            foreach (DriverLogQueueDataEx qhosLog in allLogs)
            {
                // Remove all blue flags.
#pragma warning disable 612, 618
                if (qhosLog.Edit != EditType.Original && qhosLog.Activity != DutyStatusEnum.Unknown)
#pragma warning restore 612, 618
                {
                    EobrLog log = new EobrLog();
                    log.Order = order++;
                    log.LogId = qhosLog.LogId;
                    log.OriginalLogId = qhosLog.OriginalLogId;
                    log.DriverId = qhosLog.DriverId;
                    log.Timestamp = qhosLog.StartTime;
                    log.Duration = qhosLog.Duration;
                    log.DutyStatusAsInteger = QhosDutyStatusEnumToInt(qhosLog.Activity);
                    log.Odometer = qhosLog.Odometer / 10.0;		// ODOMETER AND DISTANCE IN QHOS SENT IN TENTHS OF MILES, NOT MILES - so downconvert to miles. 
                    log.Distance = qhosLog.DistanceDriven / 10.0;
                    log.Tractor = qhosLog.TractorId;
                    log.State = qhosLog.State;
                    log.Correction = qhosLog.Edit == EditType.Correction;
                    log.PersonalConveyance = qhosLog.Activity == DutyStatusEnum.OffDutyDriving;
                    log.Confirmed = qhosLog.Confirmed;
                    log.Location = qhosLog.Location;
                    log.SensorFailure = qhosLog.SensorFailure;
                    log.Document = qhosLog.Document;
                    log.CoDriverId = qhosLog.CoDriverId;
                    log.Trailer = qhosLog.TrailerId;
                    log.Remark1 = qhosLog.Remark1;
                    log.Remark2 = qhosLog.Remark2;
                    log.EditReason = qhosLog.EditReason;
                    log.TimeZone = qhosLog.TimeZone;

                    logs.Add(log);
                }
            }

            return logs;
        }

        /// <summary>
        /// Reads one driver's exported logs; unlike the queue readers, it keeps every record,
        /// including Original edits, and never reads or saves a log-id position.
        /// </summary>
        public List<EobrLog> GetLogsForDriver(string driverNumber, DateTime fromDate, DateTime toDate)
        {
            List<DriverLogExportData> allLogs = new List<DriverLogExportData>();
            bool moreData = false;

            ExportDriverLogRequest request = new ExportDriverLogRequest();
            request.DriverId = driverNumber;

            // Summary returns last 24 hrs of logs
            request.StartTime = fromDate.ToUniversalTime(); 
            // With the sentinel toDate, EndTime stays unset and only the start time bounds the
            // request.
            if (toDate != NoToDateSentinel)
            {
                request.EndTime = toDate.ToUniversalTime();
            }

            try
            {
                int errorCounter = 0;
                while (!moreData)
                {
                    string message = "Requesting: Driver: " + request.DriverId + " Start: " + request.StartTime + " End: " + request.EndTime + " Timestamp: " + System.DateTime.Now + "\n";
                    OnProgress(message);

                    ExportDriverLogResponse response = null;

                    try
                    {
                        response = this.DriverSoapClient.ExportDriverLog(request);
                        errorCounter = 0;
                    }
                    catch (Exception ex)
                    {
                        // NoDataFound ends the loop quietly here, without the Error event, and an
                        // empty list is returned.
                        if (ex.Message == "NoDataFound")
                        {
                            // N.B. only time exception is thrown (per Qhos) "A server-side problem occurred.  This driver logs can not be accessed.".
                            break;
                        }
                        errorCounter++;
                        if (errorCounter > 5)
                        {
                            throw;
                        }
                        // Sometimes the connetion gets lost - start over.
                        OnProgress("Recovering from Error: " + ex.Message + "\n");
                        continue;
                    }
                    allLogs.AddRange(response.DriverExport);
                    // Setting moreData after the first successful response ends the loop, so
                    // exactly one export is fetched per call.
                    moreData = true;
                }
            }
            catch (Exception ex)
            {
                if (ex.Message != "NoDataFound")
                {
                    Console.WriteLine("Error encountered (Current timestamp: " + System.DateTime.Now + "): " + ex.Message);
                }

                OnError(ex.Message);
            }

            List<EobrLog> logs = new List<EobrLog>();
            int order = 0;
            foreach (DriverLogExportData qhosLog in allLogs)
            {
                EobrLog log = new EobrLog();
                log.Order = order++;
                log.DriverId = qhosLog.DriverId;
                log.Timestamp = qhosLog.StartTime;
                log.Duration = qhosLog.Duration;
                // Activity is already an integer code here, so it is copied without mapping; code
                // 5 marks personal conveyance, matching what QhosDutyStatusEnumToInt gives
                // OffDutyDriving.
                log.DutyStatusAsInteger = qhosLog.Activity;
                log.Tractor = qhosLog.TractorId;
                log.Correction = (qhosLog.Edit == 'C');
                // The raw Edit character is kept so the XML writer can emit it as qhos_edit;
                // Correction is true only for 'C'.
                log.QhosEdit = qhosLog.Edit;
                log.PersonalConveyance = qhosLog.Activity == 5;
                log.Confirmed = qhosLog.Confirmed;
                log.Location = qhosLog.Location;
                // State comes from the location text rather than from a field of the record, and
                // odometer and distance are left unset in this reader.
                log.State = this.ParseStateFromLocation(qhosLog.Location);
                log.SensorFailure = qhosLog.SensorFailure;
                log.Document = qhosLog.Document;
                log.CoDriverId = qhosLog.CoDriverId;
                log.Trailer = qhosLog.TrailerId;
                // Log ids are set to 0 here rather than copied from the export.
                log.LogId = 0;
                log.OriginalLogId = 0;
                log.Remark1 = qhosLog.Remark1;
                log.Remark2 = qhosLog.Remark2;
                log.EditReason = qhosLog.EditReason;
                log.TimeZone = qhosLog.TimeZone;

                logs.Add(log);
            }

            return logs;
        }


        /// <summary>
        /// Returns the last two characters, e.g. "Dallas, TX" gives "TX". No location or fewer
        /// than two characters gives "".
        /// </summary>
        public string ParseStateFromLocation(string location) 
        {
           if (location == null || location.Length < 2)
           {
              return "";
           }
           // Substring takes from Length-2 to the end, so a location of exactly two characters
           // returns itself.
           return location.Substring(location.Length-2);
        }


        /// <summary>
        /// Pages drivers 20 at a time, each page starting from the last driver id of the previous
        /// page. The driver at that boundary may come back twice; it is kept once.
        /// </summary>
        public List<EobrDriver> GetDrivers(int depot)
        {
            List<EobrDriver> drivers = new List<EobrDriver>();

            ExportDriverByDepotIDRequest request = new ExportDriverByDepotIDRequest();
            // The depot is cast to short; a depot outside the short range would wrap when cast.
            request.DepotId = (short)depot;
            request.StartDriverId = "0";    // start at the first one
            request.RuleSet = RuleSetEnum.USA;

            // The web service only returns 20 at a time attach to PrireTo one at a time
            List<DriverExportData> priretoDrivers = new List<DriverExportData>();
            bool weAreDone = false;

            try
            {
                int errorCounter = 0;
                while (!weAreDone)
                {
                    string message = "Requesting drivers: Starting Driver: " + request.StartDriverId + " Timestamp: " + System.DateTime.Now + "\n";
                    OnProgress(message);

                    ExportDriverResponse response = null;
                    try
                    {
                        response = this.DriverSoapClient.ExportDriverByDepotId(request);
                        errorCounter = 0;
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message == "NoDataFound")
                        {
                            break;
                        }
                        errorCounter++;
                        if (errorCounter > 5)
                        {
                            throw;
                        }
                        // Sometimes the connetion gets lost - start over.
                        OnProgress("Recovering from Error: " + ex.Message + "\n");
                        continue;
                    }

                    // Example: a full page ending with id 19 makes the next request start at 19,
                    // and when 19 comes back first on that page, the check against gathered
                    // drivers skips it.
                    priretoDrivers.AddRange(response.DriverExport.Where(d => !priretoDrivers.Any(p => p.DriverId == d.DriverId)));

                    // If we got 20 records back set up to ask for the next 20
                    if (response.DriverExport.Length == 20)
                    {
                        // Qhos sends them back in String order (1,7 before 2) so we have to grab then ask for the greater one.
                        // If 0 then the driver may not be assigned to a depot
                        // If there is only one driver then we'll keep looping
                        request.StartDriverId = response.DriverExport[response.DriverExport.Length - 1].DriverId;
                    }

                    // If we didn't get the maximum number of driver records back then we're done
                    if (response.DriverExport.Length < 20)
                    {
                        // A short page ends paging; a page of exactly 20 keeps going, so the loop
                        // ends only on a later short page, a NoDataFound error, or six consecutive
                        // failures.
                        weAreDone = true;
                    }                     
                }
            }
            catch (Exception ex)
            {
                if (ex.Message != "NoDataFound")
                {
                    Console.WriteLine("Error encountered (Current timestamp: " + System.DateTime.Now + "): " + ex.Message);
                }

                OnError(ex.Message);
            }

            foreach (DriverExportData qhosDriver in priretoDrivers)
            {
                EobrDriver driver = new EobrDriver();
                driver.DriverId = qhosDriver.DriverId;
                // Every driver gets the depot passed in, not a value from the response.
                driver.Depot = depot;
                drivers.Add(driver);
            }
            return drivers;
        }



        /// <summary>
        /// Maps the service enum to the integer codes written as status in the XML; Unknown and any
        /// other value give 0.
        /// </summary>
        public static int QhosDutyStatusEnumToInt(DutyStatusEnum status)
        {
            switch (status)
            {
                case DutyStatusEnum.OffDuty: 
                    return 1;
                case DutyStatusEnum.Sleeper:
                    return 2;
                case DutyStatusEnum.Driving:
                    return 3;
                case DutyStatusEnum.OnDuty:
                    return 4;
                case DutyStatusEnum.OffDutyDriving:
                    return 5;
                default:
                    return 0;
            }
        }

    }
}
