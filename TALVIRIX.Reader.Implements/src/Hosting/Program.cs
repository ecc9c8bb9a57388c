/*
 * Starts the host on port 8080, then blocks until a keypress.
 */
using System;

namespace TALVIRIX.Reader.Implements.Hosting
{
    public class Program
    {
        public static void Main()
        {
            new StartupWCF().Start();
            Console.ReadKey();
        }
    }
}
