// Stand-in for the maker's Seldanor.Framework logging (not to be had): one text file a day under
// Log/ in the startup folder.
using System;
using System.IO;

namespace Seldanor.Framework
{
    public static class LogHelper
    {
        private static readonly object fileLock = new object();

        public static void Debug(string msg) => Write("DEBUG", msg);
        public static void Info(string msg) => Write("INFO", msg);
        public static void Error(string msg) => Write("ERROR", msg);

        private static void Write(string level, string msg)
        {
            lock (fileLock)
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                    $"{DateTime.Now:HH:mm:ss.fff} {level} {msg}{Environment.NewLine}");
            }
        }
    }
}
