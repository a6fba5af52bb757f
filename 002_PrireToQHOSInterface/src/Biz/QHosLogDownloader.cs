/*
 * Fetches driver logs from the QHOS driver SOAP service through a QHosLogSvc, stores them with a
 * PrireToEobrDao and returns what was fetched. Create wires the SOAP client, the service and both
 * DAOs together. Each public download method re-subscribes to the service's Progress and Error
 * events, authorizes, then fetches and saves. The service's events are relayed to this class's own
 * events, so callers subscribe here. EobrLogComparer orders log lists by driver, then time, then
 * sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrireTo.QHOS.Interface.Dao;
using PrireTo.QHOS.Interface.QHosDriverProxy;

namespace PrireTo.QHOS.Interface.Biz
{
    public  class EobrLogComparer<T> : IComparer<T> where T :EobrLog  
    {
        #region IComparer<T> Members

        public int Compare(T x, T y)
        {
            // Timestamp and then Order only break ties. For example, two logs for driver "A" at
            // the same time with Order 2 and 1 come out as 1 then 2, and every log for "A" comes
            // before any log for "B", whatever its time.
            int result = x.DriverId.CompareTo(y.DriverId);
            if (result == 0) result = x.Timestamp.CompareTo(y.Timestamp);
            if (result == 0) result = x.Order.CompareTo(y.Order);

            return result;
        }

        #endregion
    }

    public class QHosLogDownloader
    {
        public static QHosLogDownloader Create(bool debugMode, string companyCode)
        {
            var client = new DriverSoapClient();
            // In debug mode an extra endpoint behavior carrying the company code is attached to
            // the client. Otherwise the client keeps only its configured behaviors.
            if (debugMode)
            {
                var behavior = new IndecentBehavior();
                behavior.CompanyCode = companyCode;
                client.Endpoint.Behaviors.Add(behavior);
            }

            var downloader = new QHosLogDownloader();
            downloader.QHosLogSvc = new QHosLogSvc()
            {
                DriverSoapClient = client,
                PropertyDao = new PropertyDao()
            };
            downloader.PrireToEobrDao = new PrireToEobrDao();
            
            return downloader;
        }

        public event ProgressHandler Progress;
        public event ErrorHandler Error; 
        private void QHosLogSvc_Progress(string progressMessage)
        {
            // Messages from the service are dropped when nothing is subscribed to this class.
            if (Progress != null) Progress(progressMessage);
        }

        private void QHosLogSvc_Error(string errorMessage)
        {
            if (Error != null)
                Error(errorMessage);
        }
        public QHosLogSvc QHosLogSvc { get; set; }
        public PrireToEobrDao PrireToEobrDao { get; set; }

        public List<EobrLog> Download(string companyCode, int depot, string driver, DateTime from, DateTime to,
                                      string login, string password, bool isAlderex, bool clearRange)
        {

            // Each download method removes the handlers before adding them, so calling them more
            // than once on the same instance still delivers each message once.
            QHosLogSvc.Error -= new ErrorHandler(QHosLogSvc_Error);
            QHosLogSvc.Progress -= new ProgressHandler(QHosLogSvc_Progress);
            QHosLogSvc.Error += new ErrorHandler(QHosLogSvc_Error);
            QHosLogSvc.Progress += new ProgressHandler(QHosLogSvc_Progress);
        

            // Authorization comes before any fetch on the same service. Below, a named driver
            // takes precedence over depot, and depot -1 fetches new logs for all depots instead of
            // one.
            QHosLogSvc.Authorize(login, password,isAlderex,companyCode);

            List<EobrLog> eobrLogs;
            if (!string.IsNullOrEmpty(driver))
            {
                // A single-driver download needs an explicit end date; with the no-date sentinel
                // no logs are fetched and an empty list is passed on.
                if (to != QHosLogSvc.NoToDateSentinel)
                    eobrLogs = QHosLogSvc.GetLogsForDriver(driver, from, to);
                else
                {
                    // This message is raised directly on this class's Error event, not through the
                    // service, and the empty list still reaches Save below.
                    if (Error != null)
                        Error("Must have a /to date for this feature");
                    eobrLogs = new List<EobrLog>();
                }
            }
            else if (depot == -1)
                eobrLogs = QHosLogSvc.GetNewLogs(from, to);
            else
                eobrLogs = QHosLogSvc.GetNewLogsByDepot(depot, from, to);

            // With clearRange the from/to range is passed to Save as well; otherwise Save gets
            // only the fetched logs. Both calls stamp the local time.
            if (clearRange)
            {
                PrireToEobrDao.Save(companyCode, eobrLogs, "GMT", DateTime.Now, from, to);
            }
            else
            {
                PrireToEobrDao.Save(companyCode, eobrLogs, "GMT", DateTime.Now);
                //no need to clear all the other logs in the range, they don't exist.
            }
            return eobrLogs;
        }

        public List<EobrDriver> DownloadDrivers(string companyCode, int depot, string login, string password)
        {

            QHosLogSvc.Error -= new ErrorHandler(QHosLogSvc_Error);
            QHosLogSvc.Progress -= new ProgressHandler(QHosLogSvc_Progress);
            QHosLogSvc.Error += new ErrorHandler(QHosLogSvc_Error);
            QHosLogSvc.Progress += new ProgressHandler(QHosLogSvc_Progress);


            // The isAlderex flag is fixed to false, as in DownloadLogsByDate; only Download lets
            // the caller choose it.
            QHosLogSvc.Authorize(login, password, false,companyCode);

            var driverList = QHosLogSvc.GetDrivers(depot);
                    
            return driverList;
        }

        private List<int> ParseDepots(string depotString)
        {
            var depotList = depotString.Split(',');
            // Entries are trimmed before conversion, so "3, 7" gives [3, 7]. An empty or
            // non-numeric entry, as in "3,,7", makes Convert.ToInt32 throw FormatException.
            return depotList.Select(depot => Convert.ToInt32(depot.Trim())).ToList();
        }
            

        /*
         * Downloads logs for a comma-separated list of depots within a date range.
         * METHOD:
         * Get driverlist (GetDrivers(depot)) for each of the depots represented.
         * Then GetLogsForDriver(driverId, fromDate, toDate) for each driver.
         * Then save the driverlogs.
         */
        public List<EobrLog> DownloadLogsByDate(string companyCode, string depotsString, DateTime start, DateTime finish,
                                      string login, string password)
        {

            QHosLogSvc.Error -= new ErrorHandler(QHosLogSvc_Error);
            QHosLogSvc.Progress -= new ProgressHandler(QHosLogSvc_Progress);
            QHosLogSvc.Error += new ErrorHandler(QHosLogSvc_Error);
            QHosLogSvc.Progress += new ProgressHandler(QHosLogSvc_Progress);

            //alderex = false
            QHosLogSvc.Authorize(login, password, false, companyCode);
            List<int> depots = ParseDepots(depotsString);

            //get list of drivers
            var driverList = new List<EobrDriver>();
            // The driver list is not de-duplicated, so a driver returned for two depots is
            // fetched, saved and returned once per depot.
            foreach (var depot in depots)
            {
                driverList.AddRange(QHosLogSvc.GetDrivers(depot));
            }

            var allLogs = new List<EobrLog>();
            //for each driver, get logs for driver, save driver logs
            foreach (var driver in driverList)
            {
                var driverLogs = QHosLogSvc.GetLogsForDriver(driver.DriverId, start, finish);
                allLogs.AddRange(driverLogs);
                // Each driver's logs are saved with the start/finish range before the next driver
                // is fetched. An exception partway through therefore leaves earlier drivers stored
                // but returns nothing. The zone argument here is empty, where Download passes
                // "GMT".
                PrireToEobrDao.Save(companyCode, driverLogs, "", DateTime.Now, start, finish);
            }
            return allLogs;
        }

    }
}
