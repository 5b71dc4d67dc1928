using System.IO;

namespace Dorrerix.Grafcet.View.Model
{
    /// <summary>
    /// Creates the folders the editor keeps its files in.
    /// </summary>
    public class ProjectManager
    {
        /// <summary>
        /// Creates the settings and data folders (GT.AppSettingsFolder, GT.AppDataFolder) that are
        /// set and do not exist yet.
        /// </summary>
        public void CreateEmptyProjectFolders()
        {
            foreach (var folder in new[] { GT.AppSettingsFolder, GT.AppDataFolder })
            {
                if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
            }
        }
    }
}
