using System;
using System.IO;

namespace Core.Utilities.Logger
{
    /// <summary>
    /// Appends each text, with the time, as one line to log.txt beside the program.
    /// </summary>
    public static class LogHelper
    {
        private static readonly object _lock = new object();

        public static void doLog(string text)
        {
            lock (_lock)
            {
                File.AppendAllText(Path.Combine(AppContext.BaseDirectory, "log.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
            }
        }
    }
}
