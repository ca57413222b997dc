/*
 * Zips a directory tree with SharpZipLib. ZipDirectory checks that the folder exists, creates the
 * archive and adds everything in one BeginUpdate/CommitUpdate batch under a root entry named after
 * the folder. AddDirectoryToZip recurses through files and then subfolders, building entry names
 * with forward slashes.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace Seldanor.MotionPlat.Commom;

public class ZipHelper
{
    public static void ZipDirectory(string folderPath, string zipPath)
    {
        if (!Directory.Exists(folderPath))
        {
            throw new DirectoryNotFoundException($"The directory {folderPath} could not be found.");
        }

        using (var zipFile = ZipFile.Create(zipPath))
        {
            // Trailing separators are trimmed so that "C:\data\logs\" yields root name "logs"
            // rather than an empty string.
            string folderName = Path.GetFileName(folderPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
            zipFile.BeginUpdate();
            AddDirectoryToZip(zipFile, folderPath, folderName);
            zipFile.CommitUpdate();
        }
    }

    private static void AddDirectoryToZip(ZipFile zipFile, string folderName, string zipDirEntry)
    {
        // 添加文件夹下的文件到Zip
        string[] files = Directory.GetFiles(folderName);
        foreach (string file in files)
        {
            // For example, "C:\data\logs\a.txt" becomes entry "logs/a.txt".
            var zipEntryName = Path.Combine(zipDirEntry, Path.GetFileName(file)).Replace('\\', '/');
            zipFile.Add(file, zipEntryName);
        }

        // 递归添加子文件夹
        string[] folders = Directory.GetDirectories(folderName);
        // Only files are added, so empty subfolders produce no entry in the archive.
        foreach (string folder in folders)
        {
            string subFolderZipDirEntry = Path.Combine(zipDirEntry, Path.GetFileName(folder)).Replace('\\', '/');
            AddDirectoryToZip(zipFile, folder, subFolderZipDirEntry + "/");
        }
    }
}
