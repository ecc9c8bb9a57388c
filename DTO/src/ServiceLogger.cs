/*
 * Prints timestamped lines to the console; a null message or exception prints just the timestamp.
 */
using System;

namespace DTO
{
    /// <summary>
    /// Writes the service's progress to the console.
    /// </summary>
    public static class ServiceLogger
    {
        private static readonly object _lock = new object();

        public static void PrintMessage(string message)
        {
            lock (_lock)
            {
                // The time is read inside the lock, so printed lines stay in timestamp order
                // across threads.
                Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {message}");
            }
        }

        public static void PrintMessage(Exception ex)
        {
            PrintMessage(ex?.ToString());
        }
    }
}
