/*
 * Builds the dependency-injection container once, then runs the process as a Topshelf Windows
 * service whose lifecycle is handed to the container's HostingManager singleton. Main blocks on
 * ConfigurationDI before HostFactory.Run, so every registration is built and InitServices has
 * finished before Topshelf constructs the service. The construction lambda reads the service
 * config again and copies its port onto the manager, and start and stop calls are forwarded to
 * that manager. Install, uninstall and host exceptions are written to the log.
 */
using ClassHelper;
using TALVIRIX.Reader.Api;
using TALVIRIX.Reader.Hosting.BackgroundWorkers;
using TALVIRIX.StoreLib;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Threading;
using System.Threading.Tasks;
using Topshelf;

namespace TALVIRIX.Reader.Hosting
{
    public class Program
    {
        public static void Main()
        {
            // Because this call blocks, a failure in ConfigurationDI throws out of Main before
            // Topshelf is configured at all.
            IServiceProvider serviceProvider = ConfigurationDI().ConfigureAwait(false).GetAwaiter().GetResult();
            HostFactory.Run((hostConfig) =>
            {
                hostConfig
                .Service
                <HostingManager>(
                    s =>
                    {
                        s.ConstructUsing(
                            (name) =>
                            {
                                var config = ServiceConfig.GetApplicationConfig();
                                int portWCF = config.PortWCF;

                                // HostingManager is registered as a singleton, so each
                                // construction call returns the same instance.
                                var hostingManager = serviceProvider.GetRequiredService<HostingManager>();
                                hostingManager.PortApi = portWCF;

                                return hostingManager;
                            }
                        );
                        s.WhenStarted((tc, host) => tc.Start(host));
                        s.WhenStopped((tc, host) => tc.Stop(host));
                    }
                );

                hostConfig.StartAutomatically(); // Start the service automatically

                hostConfig.RunAsLocalSystem();

                hostConfig.SetServiceName("TALVIRIX.Reader.Hosting");
                hostConfig.SetDisplayName("TALVIRIX.Reader.Hosting");
                hostConfig.SetDescription("TALVIRIX.Reader.Hosting");

                hostConfig.AfterInstall((settings) =>
                {
                    var version = ApplicationHelper.GetVersion(null);

                    LogHelper.Log($"===============================");
                    LogHelper.Log($"INSTALL {version} SUCCESSFULLY");

                    // Null members are kept in the JSON, so every install setting appears in the
                    // log, including unset ones.
                    string str = ConvertHelper.ToJson(settings, isIgnoreNull: false);
                    LogHelper.Log(str);
                    LogHelper.Log($"===============================");
                });

                hostConfig.AfterUninstall(() =>
                {
                    var version = ApplicationHelper.GetVersion(null);

                    LogHelper.Log($"===============================");
                    LogHelper.Log($"UN-INSTALL {version} SUCCESSFULLY");
                    LogHelper.Log($"===============================");
                });

                hostConfig.OnException(ex =>
                {
                    LogHelper.Log(ex);
                });
            });
        }

        public static async Task<IServiceProvider> ConfigurationDI()
        {
            ServiceCollection services = new ServiceCollection();

            // A single shared token source: MeasureHosting gets its token, and the same source
            // object is also stored on it as TokenSource.
            services.AddSingleton<CancellationTokenSource>();

            services.ConfigStoreManagerServices();

            services.ConfigApiServices();
            services.AddSingleton<SelfHostApi>();

            services.AddSingleton<TALVIRIX.Reader.BackgroundWorker.MeasureBackgroundWorker>();

            // A factory registration is needed because MeasureHosting takes a CancellationToken,
            // which is not registered in the container. The token is read from the shared
            // singleton source.
            services.AddSingleton(
                q =>
                {
                    var cts = q.GetRequiredService<CancellationTokenSource>();
                    var ct = cts.Token;
                    var worker = q.GetRequiredService<TALVIRIX.Reader.BackgroundWorker.MeasureBackgroundWorker>();

                    return new MeasureHosting(worker, ct) { TokenSource = cts };
                }
            );

            services.AddSingleton<HostingManager>();

            var serviceProvider = services.BuildServiceProvider();

            // Initialisation runs before the provider is handed to SetApiProvider and returned.
            await serviceProvider.InitServices();
            
            ConfigServiceDI.SetApiProvider(serviceProvider);

            return serviceProvider;
        }
    }
}
