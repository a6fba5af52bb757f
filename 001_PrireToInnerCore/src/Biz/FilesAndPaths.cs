using System.IO;

namespace PrireTo.InnerCore.Biz
{
    public class FilesAndPaths
    {

        /// <summary>
        /// The directory and pattern come from the last path part, e.g. "C:\logs\*.txt" searches
        /// C:\logs for "*.txt"; "*.txt" alone searches the current folder. Subfolders are not
        /// searched.
        /// </summary>
        public string[] GetFilesFromWildcard(string wildcard)
        {
            //Break down the wildcard
            string path = Path.GetDirectoryName(wildcard);
            if (path == "") { path = "."; }
            string searchPattern = Path.GetFileName(wildcard);

            //Get the files
            string[] files = Directory.GetFiles(path, searchPattern, SearchOption.TopDirectoryOnly);

            return files;
        }


        public void DeleteFile(string filename)
        {
            System.IO.File.Delete(filename);
        }
    }
}
