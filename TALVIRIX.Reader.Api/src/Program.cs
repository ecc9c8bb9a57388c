/*
 * Runs the Reader API as a console program: the store and API services are built and initialised,
 * then the self-hosted API serves a fixed local address until Enter is pressed.
 */
using DTO;
using TALVIRIX.Reader.Api;
using System;
using ClassHelper;
using Microsoft.Extensions.DependencyInjection;
using TALVIRIX.StoreLib;

namespace TALVIRIX.Reader.Api
{
    public class ProgramToTest
    {
        public static void Main(string[] args)
        {
            // The API resolves its controllers and store from the provider, built as the service builds it.
            var services = new ServiceCollection().ConfigStoreManagerServices().ConfigApiServices();
            // Blocks on InitServices so initialisation ends before SetApiProvider hands the
            // provider to the API.
            services.BuildServiceProvider().InitServices().GetAwaiter().GetResult().SetApiProvider();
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
