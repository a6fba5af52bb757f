using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace PrireTo.InnerCore.Dao
{
    /// <summary>
    /// Represents an IniFile that could not be found.
    /// This is thrown as an exception.
    /// </summary>
    [CoverageExclude("Just Exceptions. Sam 2008-09-17")]
    public class IniFileNotFoundException: Exception
    {
        public IniFileNotFoundException(string message):base(message) {}   
    }


    /// <summary>
    /// Used to read a value out of an *.ini file
    /// </summary>
    public class IniFile
    {
        #region Keys and Sections

        /// <summary>
        /// The keys of the ini file. The ini file name is the same, but ignores the case.
        /// Add new keys to the end of the enum to preserve the values that were there before.
        /// </summary>
        public enum Rl5Keys 
        { 
            /// <summary>The number of RapidScan Batches we've exported.</summary>
            RapidScanBatches, 
            /// <summary>The location of the data file (Excel) used on export.</summary>
            Data 
        }

        /// <summary>
        /// The Sections of the Ini file.
        /// Add new sections to the end of the enum to preserve the values that were there before.
        /// </summary>
        public enum Rl5Sections 
        { 
            /// <summary>Where to look for each file location.</summary>
            Directories 
        }

        #endregion

        #region Initialization Methods

        private Dictionary<string, Dictionary<string, string>> Sections;

        /// <summary>
        /// The path to the file. <para/>
        /// This would be where it is on the drive or the network.
        /// </summary>
        public string FilePath { get; private set; }

        #endregion

        #region Public Methods

        /// <summary>Returns the number of items in the ini file</summary>
        public int GetSectionCount()
        {
            return Sections.Count;
        }

        /// <summary>Returns the number of items in the given section</summary>
        public int GetItemCountForSection(string section)
        {
            int count = 0;

            Dictionary<string, string> sectionDetails;
            // An unknown section gives 0 rather than throwing.
            if (Sections.TryGetValue(section.ToUpper(), out sectionDetails))
            { count = sectionDetails.Count; }

            return count;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Pass in the path and filename to load.<para />
        /// If the file is not in the path, it also looks in the Windows folder.
        /// </summary>
        /// <param name="filename">The path and filename to use to load ini values from.</param>
        public IniFile(string filename)
        {
            Initialize(filename);
        }

        public IniFile(Biz.FilePath filePath):this(filePath.FullPath)
        {}

        /// <summary>
        /// Sections stays null until Initialize is called; reading before that throws.
        /// </summary>
        public IniFile() {}

        public void Initialize(string filename)
        {
            // Calling Initialize again discards all values loaded before.
            Sections = new Dictionary<string, Dictionary<string, string>>();
            FindFile(filename);
            ParseIniFile();
        }

        #endregion

        #region File Processing Methods

        private void FindFile(string filename)
        {
            // Removes a "file:\" prefix so URI-style paths from assembly locations can be used.
            filename = filename.Replace(@"file:\", "");

            if (System.IO.File.Exists(filename)) { FilePath = filename; return; }

            // Falls back to the Windows folder from SystemRoot when the file is not found as
            // given.
            if(System.IO.File.Exists(Environment.GetEnvironmentVariable("SystemRoot") + @"\" + filename))
            {
                FilePath = Environment.GetEnvironmentVariable("SystemRoot") + @"\" + filename;
                return;
            }
            
            throw new IniFileNotFoundException("File [" + filename + "] not found.");

        }

        private void ParseIniFile()
        {
            //Open the file for reading
            using (StreamReader file = new StreamReader(FilePath))
            {
                //If the file doesn't start with a section,
                //we'll just dump the values in a default section.
                string section = "";
                string line;

                //Read each line of the file.
                while ((line = file.ReadLine()) != null)
                {
                    //Get rid of white space.
                    line = line.Trim();

                    //A line starting with ';' is a comment.
                    //Nothing we want to do with this line.
                    if (IsComment(line)) { continue; }

                    // Lines that are neither comments, sections nor pairs, such as blank lines,
                    // are ignored.
                    if (IsSection(line))
                    { section = AddSectionFromLine(line); }
                    else if (IsKeyItemPair(line))
                    { AddKeyItemPairFromLine(line, section); }
                }
            }
        }

        private void AddKeyItemPairFromLine(string line, string section)
        {
            //The part before the '=' is the key.
            //The part after the '=' is the item.
            string item, key;
            int i = line.IndexOf("=");

            // Both are trimmed, so "key = value" stores "KEY" with "value".
            key = line.Substring(0, i).Trim();
            item = line.Substring(i + 1, line.Length - i - 1).Trim();

            if (!Sections.ContainsKey(section.ToUpper()))
            { Sections.Add(section.ToUpper(), new Dictionary<string, string>()); }

            // The first value for a repeated key wins; later duplicates are dropped.
            if (!Sections[section.ToUpper()].ContainsKey(key.ToUpper()))
            { Sections[section.ToUpper()].Add(key.ToUpper(), item); }
        }

        /// <summary>
        /// Is this a Key Item pair, or is it just something else?
        /// </summary>
        private bool IsKeyItemPair(string line)
        {
            return line.Contains("=");
        }

        /// <summary>
        /// Creates a section from a line, and returns a name for the section
        /// </summary>
        private string AddSectionFromLine(string line)
        {
            // All brackets are removed from the header, and the returned name keeps its case while
            // the stored key is upper-cased.
            string section = line.Replace("[", "").Replace("]", "");
            if (!Sections.ContainsKey(section.ToUpper()))
            { Sections.Add(section.ToUpper(), new Dictionary<string, string>()); }

            return section;
        }

        /// <summary>
        /// if it's a starting with a ';' it's a comment, ignore it.
        /// </summary>
        private bool IsComment(string line)
        {
            return line.StartsWith(";");
        }

        /// <summary>
        /// If it starts with '[' and ends with ']' then it's a section header.
        /// </summary>
        private bool IsSection(string line)
        {
            return line.StartsWith("[") && line.EndsWith("]");
        }

        #endregion

        #region Methods used to read values from an ini file

        /// <summary>Returns a string from an ini file. If no string is found, the defaultValue is used</summary>
        /// <param name="section">The ini file section</param>
        /// <param name="key">The key within the section. </param>
        /// <param name="defaultValue">The default ini value to return, if nothing was read in instead</param>
        public string ReadString(string section, string key, string defaultValue)
        {
            string returnValue = defaultValue;

            Dictionary<string, string> sectionDetails;
            string keyDetails;
            if (Sections.TryGetValue(section.ToUpper(), out sectionDetails) && sectionDetails.TryGetValue(key.ToUpper(), out keyDetails))
            { returnValue = keyDetails; }

            return returnValue;
        }

        /// <summary>Gets the section as a dictionary of keys that correspond to their values.</summary>
        /// <remarks>This method has only been implemented as a public method for unit testing purposes.</remarks>
        public Dictionary<string, string> GetSection(string sectionName)
        {
            Dictionary<string, string> value = null;
            // Returns null for an unknown section instead of an empty dictionary.
            Sections.TryGetValue(sectionName.ToUpper(), out value);
            return value;
        }

        #endregion
    }
}
