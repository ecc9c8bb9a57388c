using System;
using System.Diagnostics;
using System.IO;

namespace ClassHelper
{
    /// <summary>
    /// Appends lines to Logs/yyyy-MM-dd.log next to the program.
    /// </summary>
    public static class LogHelper
    {
        private static readonly object _lock = new object();

        public static string LogFolder { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");

        public static void Log(string message)
        {
            Write(message);
        }

        public static void Log(Exception ex)
        {
            Write(ex?.ToString());
        }

        /// <summary>
        /// Writes only in DEBUG builds.
        /// </summary>
        public static void DebugOnly(string message)
        {
#if DEBUG
            Write(message);
#endif
        }

        public static void LogDebugOnly(this string message)
        {
            DebugOnly(message);
        }

        public static void LogDebugOnly(this Exception ex)
        {
            DebugOnly(ex?.ToString());
        }

        private static void Write(string message)
        {
            var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {message}";
            Debug.WriteLine(line);
            try
            {
                lock (_lock)
                {
                    Directory.CreateDirectory(LogFolder);
                    File.AppendAllText(Path.Combine(LogFolder, $"{DateTime.Now:yyyy-MM-dd}.log"), line + Environment.NewLine);
                }
            }
            catch (Exception)
            {
                // A log that cannot be written must not stop the program.
            }
        }
    }
}
