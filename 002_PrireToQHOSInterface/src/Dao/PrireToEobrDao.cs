/*
 * Writes downloaded duty-status logs as XML files into a per-company inbox folder, one file per
 * driver. The two INI properties load lazily. SettingsIni finds its folder through the Data
 * directory read from Rl5IniFile. GetPrireToEobrInbox reads an OnDemand flag from SettingsIni to
 * choose between a fixed on-demand folder and a folder under the configured log-import root. Save
 * sorts the logs, walks them in order, and starts a new XML document each time the driver id
 * changes, flushing the previous one to disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using PrireTo.QHOS.Interface.Biz;
using PrireTo.InnerCore.Dao;
using PrireTo.InnerCore.Biz;

namespace PrireTo.QHOS.Interface.Dao
{
    public class PrireToEobrDao
    {
        /// <summary>
        /// Both INI fields stay null until first read through their properties; a setter can inject
        /// a replacement beforehand, which the getters then return unchanged.
        /// </summary>
        IniFile rl5IniFile;
        IniFile settingsIni;

        public IniFile Rl5IniFile 
        { 
            get
            {
                if (rl5IniFile == null)
                {
                    rl5IniFile = new IniFile(new FilePath(FilePath.Base.Rl5, "", "RL5.INI"));
                }
                return rl5IniFile;
            }
            set
            {
                rl5IniFile = value;
            }
        
        }

        public IniFile SettingsIni 
        { 
            get
            {
                if (settingsIni == null)
                {
                    // Settings.ini lives in the Data directory named in RL5.INI, so the first read
                    // of this property also forces Rl5IniFile to load.
                    string dir = Rl5IniFile.ReadString("Directories", "Data", @"C:\PrireTo\Data\");
                    settingsIni = new IniFile(dir + @"\Settings.ini");
                }
                return settingsIni;
            }
            set
            {
                settingsIni = value;
            }

        }

        /// <summary>
        /// Both branches return a path ending in a backslash, which Save relies on when it appends
        /// the file name directly without Path.Combine.
        /// </summary>
        public string GetPrireToEobrInbox(string companyCode)
        {
            // Only the exact string "1" selects the fixed on-demand folder; a missing key reads as
            // "0", and any other value falls through to the import-root layout.
            if (this.SettingsIni.ReadString("Settings", "OnDemand", "0") == "1")
            {
                return @"C:\FTP\FtpFiles\" + companyCode + @"\EOBR\PrireTo\";
            }
            else
            {
                string rl5DataRoot = Rl5IniFile.ReadString("Directories", "Data", @"C:\PrireTo\Data\");
                // We own the EobLogImport directory - we may move it someday - but never if the company has already been established.
                string eobrRoot = Rl5IniFile.ReadString("Directories", "EobLogImportRoot", Path.Combine(rl5DataRoot, @"EobLogImport\"));

                // Path.Combine adds a separator only when the root lacks one, so a root configured
                // with or without a trailing backslash gives the same company folder.
                return Path.Combine(eobrRoot, companyCode + @"\PrireTo\");
            
            }

        }



        /// <summary>
        /// Saves with no clear range.
        /// </summary>
        public void Save(string companyCode, List<EobrLog> allLogs, string timezone, DateTime now)
        {
            // Null for both bounds means no clear_from or clear_to attributes are written.
            Save(companyCode, allLogs, timezone, now, null, null);
        }

        public void Save(string companyCode, List<EobrLog> allLogs, string timezone, DateTime now, DateTime? clearFrom, DateTime? clearTo)
        {
            // An empty list writes nothing and does not create the inbox folder.
            if (allLogs.Count > 0)
            {
                // Sort in preparation for saving in groups.
                allLogs.Sort(new EobrLogComparer<EobrLog>());

                Directory.CreateDirectory(GetPrireToEobrInbox(companyCode));

                XElement root = null;
                XElement elog = null;
                XElement driver;
                XElement dutyStatuses = null;
                string fileName = "";
                // Starts empty so the first log with a non-empty DriverId opens the first
                // document; a leading run of logs whose DriverId is the empty string opens none,
                // and their points are dropped because dutyStatuses is still null.
                string currentDriverId = "";

                foreach (EobrLog log in allLogs)
                {
                    if (currentDriverId != log.DriverId)
                    {
                        currentDriverId = log.DriverId;

                        // Flushes the previous driver's document before the variables are reused;
                        // the last driver is flushed after the loop.
                        if (root != null)
                        {
                            root.Save(fileName);
                        }

                        // Create a file per driver
                        fileName = GetPrireToEobrInbox(companyCode) + log.DriverId + "_" + now.ToString("yyyyMMddHHmmssfff") + ".xml";

                        // Every file of one call shares the same millisecond stamp from now, so
                        // names differ only by driver id; if one driver's logs were not contiguous
                        // after sorting, the later group would overwrite the earlier file.
                        root = new XElement("PrireTo_eLogs");

                        elog = new XElement("elog");
                        driver = new XElement("driver");
                        dutyStatuses = new XElement("duty_status_points");

                        root.Add(elog);
                        driver.Add(new XAttribute("idnumber", log.DriverId));

                        // Note - clear from and to has timestamps in LOCAL time, all other times are GMT so when
                        // importing these you must convert to GMT.
                        if (clearFrom != null)
                        {
                            driver.Add(new XAttribute("clear_from", clearFrom.Value.ToString("g")));
                            // clear_to is only considered when clear_from is present; a lone
                            // clearTo is ignored.
                            if (clearTo != null)
                            {
                                driver.Add(new XAttribute("clear_to", clearTo.Value.ToString("g")));
                            }
                        }

                        elog.Add(driver);
                        elog.Add(dutyStatuses);

                        // If the timezone of the logs from Qhos is GMT add an attribute
                        // to indicate that we're using GMT for the on/off duty entries
                        if (!String.IsNullOrEmpty(log.TimeZone) && log.TimeZone.Contains("GMT"))
                        {
                            // The GMT marker is decided from the first log of each driver's group
                            // only; later logs for the same driver do not change it.
                            dutyStatuses.Add(new XAttribute("timezone", "GMT"));
                        }

                    }

                    XElement ds = new XElement("point");
                    // The status is written as an integer code; the log service maps off duty,
                    // sleeper, driving, on duty and off-duty driving to 1 through 5.
                    ds.Add(new XAttribute("status", log.DutyStatusAsInteger.ToString()));
                    // Must send the logs with a GMT time - Qhos sends logs in GMT except for cleared logs - if that changes this must change
                    ds.Add(new XAttribute("timestamp", log.Timestamp.ToString("g")));
                    ds.Add(new XAttribute("odometer", log.Odometer));
                    ds.Add(new XAttribute("distance", log.Distance));
                    ds.Add(new XAttribute("duration", log.Duration));
                    if (!String.IsNullOrEmpty(log.CoDriverId))
                    {
                        ds.Add(new XAttribute("codriver", log.CoDriverId));
                    }
                    if (!String.IsNullOrEmpty(log.Tractor))
                    {
                        ds.Add(new XAttribute("tractor", log.Tractor));
                    }
                    if (!String.IsNullOrEmpty(log.Trailer))
                    {
                        ds.Add(new XAttribute("trailer", log.Trailer));
                    }
                    if (!String.IsNullOrEmpty(log.Document))
                    {
                        ds.Add(new XAttribute("document", log.Document));
                    }
                    if (!String.IsNullOrEmpty(log.Location))
                    {
                        ds.Add(new XAttribute("location", log.Location));
                    }
                    if (!String.IsNullOrEmpty(log.State))
                    {
                        ds.Add(new XAttribute("state", log.State));
                    }
                    ds.Add(new XAttribute("correction", log.Correction));
                    // The boolean flags are written in opposite senses: personal_conveyance and
                    // sensor_failure appear only when true, confirmed appears only when false, and
                    // correction is always present.
                    if (log.PersonalConveyance)
                    {
                        ds.Add(new XAttribute("personal_conveyance", log.PersonalConveyance));
                    }
                    if (log.SensorFailure)
                    {
                        ds.Add(new XAttribute("sensor_failure", log.SensorFailure));
                    }
                    if (!log.Confirmed)
                    {
                        ds.Add(new XAttribute("confirmed", log.Confirmed));
                    }

                    // Add in the qhos_edit information
                    if (log.QhosEdit != 0)
                    {
                        // A zero QhosEdit falls back to 'U'; of the readers in the log service,
                        // only the driver export sets QhosEdit.
                        ds.Add(new XAttribute("qhos_edit", log.QhosEdit));
                    }
                    else
                    {
                        ds.Add(new XAttribute("qhos_edit", 'U'));
                    }

                    if (!String.IsNullOrEmpty(log.Remark1))
                    {
                        ds.Add(new XAttribute("remark1", log.Remark1));
                    }
                    if (!String.IsNullOrEmpty(log.Remark2))
                    {
                        ds.Add(new XAttribute("remark2", log.Remark2));
                    }

                    // Guards the leading empty-DriverId case noted above, where no point list
                    // exists yet.
                    if (dutyStatuses != null)
                    {
                        dutyStatuses.Add(ds);
                    }
                }

                // Writes the final driver's document, which the change-of-driver check never
                // reaches.
                if (root != null)
                {
                    root.Save(fileName);
                }
            }
        }
    }
}
