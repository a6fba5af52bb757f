using System.Diagnostics;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace PrireTo.InnerCore.Dao
{
    /// <summary>
    /// Writes to the Windows Application event log, creating the source on first use.
    /// </summary>
    [CoverageExclude("Shouldn't write to the event log for a test.")]
    public static class WindowsEventLog
    {
        /// <summary>
        /// Logs in the Event Viewer.
        /// </summary>
        /// <param name="appName"></param>
        /// <param name="eventDetails"></param>
        /// <param name="eventType"></param>
        public static void WriteEntry(string appName, string eventDetails, EventLogEntryType eventType)
        {
            // Check if the event source exists. If it does not exist, create it.
            if (!EventLog.SourceExists(appName))
            {
                // Creating an event source needs administrative rights, so the first call from an
                // unprivileged process can throw.
                EventLog.CreateEventSource(appName, "Application");
            }

            // Write the entry to the event log.    
            EventLog.WriteEntry(appName, eventDetails, eventType);
        }
    }
}
