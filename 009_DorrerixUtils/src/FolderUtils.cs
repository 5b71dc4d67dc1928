/*
 * Copies the files of a directory into a target directory and, if asked, does the same for every
 * subdirectory, depth first. The target is created when missing.
 */
using System;
using System.IO;

namespace Dorrerix.Utils
{
    public static class FolderUtils
    {
        public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            var dir = new DirectoryInfo(sourceDirName);
            DirectoryInfo[] dirs = dir.GetDirectories();

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);
            }
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }
            FileInfo[] files = dir.GetFiles();
            foreach (var file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                // Passing false means an existing file of the same name throws IOException. Files
                // and folders copied before that point stay in place.
                file.CopyTo(temppath, false);
            }
            if (copySubDirs)
            {
                foreach (var subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    // Each subdirectory is copied to a folder of the same name under the target.
                    // The copy goes down through every level while copySubDirs stays true.
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }
    }
}
