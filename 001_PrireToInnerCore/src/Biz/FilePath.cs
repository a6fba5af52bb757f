using System;
using System.IO;

namespace PrireTo.InnerCore.Biz
{
    /// <summary>Used to specify file paths on the server</summary>
    /// <remarks>Developed to manage large file names (such as RapidScan 5's data base)</remarks>
    /// <example>FilePath rapidScanBatchesDB = new FilePath(FilePath.Base.WindowsPath, "Eclipse\\Logbook\\Data", "RapidScanBatches.db");</example>
    public class FilePath
    {
        /// <summary>A strongly typed list of different base paths that can be used to navigate the file structure.</summary>
        /// <remarks>This is filled in as different projects come online.</remarks>
        private string basePath = "";
        /// <summary>
        /// The value order sets the search order in DetermineBasePathByFindingFile.
        /// </summary>
        public enum Base { ApplicationPath, WindowsPath, CommonAppData, RecentLogs, AbsolutePath, Rl5 };


        /// <summary>The extension type of the file.</summary>
        public string Extension { get; set; }

        /// <summary>
        /// Where the path starts from.<para/>
        /// Can use a preset delimited as an easy way to set the BasePath
        /// such as: Base.CommonAppData, Base.WindowsPath
        /// </summary>
        public string BasePath
        {
            get { return basePath; }
            set { basePath = value; }
        }

        /// <summary>
        /// The path that is relative to our application.<para />
        /// Example: If we are at [root], then 
        /// a relative path would be: .\Raw Scans<para />
        /// The relative path could also be: "Eclipse\Logbook\Data" if we set the Base to WindowsPath
        /// </summary>
        string relativePath = "";
        public string RelativePath
        {
            // Leading and trailing slashes are removed so Path.Combine never treats the relative
            // part as rooted; dots stay, so "..\Data" keeps its parent reference. Under
            // AbsolutePath (no base) the path is kept whole, so a rooted path stays rooted.
            get { return relativePath; } set { relativePath = (BasePath == "") ? value.Trim() : value.Trim().Trim('/', '\\'); }
        }

        /// <summary>
        /// The name of the file.
        /// </summary>
        string filename = "";
        public string Filename
        {
            get { return filename; } set { filename = value.Trim().Trim('/', '\\'); }
        }


        /// <summary>What is the fully qualified directory+filename?</summary>
        /// <example>\app path\..\specimens\sample.mdb</example>
        public string FullPath
        {
            get
            {
                //Get rid of any extra \ or / hanging around.
                string path = (BasePath == "") ? "" : Path.GetFullPath(BasePath);
                path = Path.Combine(path, RelativePath);
                path = Path.Combine(path, Filename);

                return path;
            }
        }

        /// <summary>What is the fully qualified directory by it's self?</summary>
        /// <example>c:\program files\ninject</example>
        public string DirectoryPath
        {
            get
            {
                //Get rid of any extra \ or / hanging around.
                string path = (BasePath == "") ? "" : Path.GetFullPath(BasePath);
                path = Path.Combine(path, RelativePath);

                //Make sure we have a directory seperater at the end of the file. An empty path (no
                //base, no relative path) stays empty: the current folder, as in FullPath.
                if (path != "" && path[path.Length - 1] != Path.DirectorySeparatorChar)
                { path += Path.DirectorySeparatorChar; }

                return path;
            }
        }

        private string password;

        /// <summary>
        /// If the file should have a password, specify here. 
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public FilePath(FilePath.Base anchor, String relativepath, String filename, String password):this(anchor, relativepath, filename)
        {
            this.Password = password;
        }

        public FilePath(FilePath.Base anchor, String relativepath, String filename):this(anchor)
        {
            this.RelativePath = relativepath;
            // This writes the field directly, so the trimming in the Filename setter is not
            // applied.
            this.filename = filename;
        }
        
        public FilePath(FilePath.Base anchor)
        {
            this.BasePath = BaseToPath(anchor);
        }

        private string BaseToPath(FilePath.Base anchor)
        {
            string bp = "";

            switch (anchor)
            {
                case FilePath.Base.CommonAppData:
                    bp = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                    break;
                case FilePath.Base.ApplicationPath:
                    bp = ".";
                    break;
                case FilePath.Base.WindowsPath:
                case FilePath.Base.Rl5:
                    bp = Environment.GetEnvironmentVariable("SystemRoot");
                    break;
                case FilePath.Base.RecentLogs:
                    // This base ends in a separator while the others do not; Path.Combine handles
                    // both.
                    bp = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Eclipse\Logbook\RecentLogs\";
                    break;
                case FilePath.Base.AbsolutePath:
                    bp = "";
                    break;
            }

            return bp;
        }

        public FilePath(FilePath copyFrom)
        {
            this.BasePath = copyFrom.BasePath;
            this.RelativePath = copyFrom.RelativePath;
            this.Filename = copyFrom.Filename;
            this.Password = copyFrom.Password;
        }

        /// <summary>Note the search for filename..will default the base to look for the file</summary>
        /// <param name="searchForFilename">The file to search for</param>
        /// <example>FilePath path = new FilePath("SpecimenDataOutput.xml"); assumes the base is the location of the file</example>
        public FilePath(string searchForFilename)
        {
            this.Filename = searchForFilename;
            DetermineBasePathByFindingFile();
        }

        /// <summary>If we're only specifying the filename, we want to resolve the FilePath based on where it is.</summary>
        private void DetermineBasePathByFindingFile()
        {
            string foundBasePath = "";

            //Examine all the different base paths, until we find the file.
            foreach (FilePath.Base ba in Enum.GetValues(typeof(FilePath.Base)))
            {
                // Only the first base holding the file is kept. AbsolutePath maps to "", so the
                // check there is "\" plus the name, a root of the current drive.
                if (foundBasePath == "" && File.Exists(BaseToPath(ba) + @"\" + Filename))
                { foundBasePath = BaseToPath(ba); }
            }

            if (foundBasePath == "")
            { throw new Exception("File [" + Filename + "] was not found."); }

            this.BasePath = foundBasePath;
        }

        public string GetSqlCeConnectionString(bool encrypted)
        {
            // The password is inserted as is, so a ';' in it breaks the connection string.
            if (encrypted)
            { return "datasource=" + FullPath + ";encryption mode=platform default;Password=" + Password + ";"; }
            else
            { return "datasource=" + FullPath + ";password=" + Password + ";"; }
        }
    }
}
