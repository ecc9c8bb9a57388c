using DTO;
using TALVIRIX.Reader.Api;
using System;
using ClassHelper;

namespace TALVIRIX.Reader.Api
{
    public class ProgramToTest
    {
        public static void Main(string[] args)
        {
            using (var app = new SelfHostApi())
            {
                var url = "http://localhost:8085";
                app.Start(url);
                Console.WriteLine("The application is started " + app.UrlBase + ".");
                Console.WriteLine("Press 'enter' to quit.");
                Console.ReadLine();
            }
        }
    }
}
