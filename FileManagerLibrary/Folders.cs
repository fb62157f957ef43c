using System.Collections.Generic;

namespace FileManagerBase
{
    /// <summary>
    /// A folder set that the service backs up.
    /// </summary>
    public class Folders
    {
        List<string> excludedLocations;

        public string FolderSetName { get; set; }

        public string RootFolder { get; set; }

        public bool IncludeSubfolders { get; set; }

        /// <summary>
        /// Folders and files below RootFolder that are left out; never null, also when a data file
        /// leaves the list out.
        /// </summary>
        public List<string> ExcludedLocations
        {
            get { return excludedLocations ?? (excludedLocations = new List<string>()); }
            set { excludedLocations = value; }
        }
    }
}
