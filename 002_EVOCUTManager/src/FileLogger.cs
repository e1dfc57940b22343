/*
 * Writes log messages to a text file through ILogger: the constructor creates any missing folder,
 * and each Log call appends a timestamped entry followed by a separator line.
 */
using System;
using System.IO;

namespace EVOCUTManager
{
    public class FileLogger : ILogger
    {
        private readonly string logFilePath;

        public FileLogger(string path)
        {
            logFilePath = path; ;
            string LogPath = Path.GetDirectoryName(logFilePath);
            // A bare file name has no folder part, so creation is skipped and the file lands in
            // the working directory.
            if (!string.IsNullOrEmpty(LogPath) && !Directory.Exists(LogPath))
            {
                Directory.CreateDirectory(LogPath);
            }
        }

        public void Log(string message)
        {
            try
            {
                // Append mode creates the file if it is absent, and opening it per call holds no
                // handle between entries.
                using (StreamWriter sw = new StreamWriter(logFilePath, true))
                {
                    sw.WriteLine($"{DateTime.Now}: {message}");
                    sw.WriteLine("---------------------------------------------------------");
                }
            }
            catch (Exception ex)
            {
                // Write errors go only to the console, so Log never throws to its caller.
                Console.WriteLine("Failed to write to log file: " + ex.Message);
            }
        }
    }
}
