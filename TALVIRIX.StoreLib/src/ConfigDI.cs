/*
 * Registers the store layer in a dependency injection container and runs its one startup step.
 * Repositories are transient, so each resolution builds a new instance, and managers are scoped,
 * so there is one per scope. The father store manager is a singleton shared by the whole provider.
 * InitServices must run after the provider is built from this collection, because it resolves that
 * singleton and awaits its Init before handing the provider back.
 */
using DatabaseAccess.dbBridge;
using DatabaseAccess.dbTALVIRIX;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Threading.Tasks;

namespace TALVIRIX.StoreLib
{
    public static class ConfigDI
    {
        /// <summary>
        /// Returns the same collection it was given, so the call can be chained with other
        /// registrations.
        /// </summary>
        public static IServiceCollection ConfigStoreManagerServices(this IServiceCollection services)
        {
            services.AddTransient<IMeasureRepository, MeasureRepository>();
            services.AddTransient<IDetectorFormulaConfigRepository, DetectorFormulaConfigRepository>();
            services.AddTransient<IDetectorConfigRepository, DetectorConfigRepository>();
            services.AddTransient<IAlarmCtrlLineRepository, AlarmCtrlLineRepository>();
            services.AddTransient<IAlarmControlHistoryRepository, AlarmControlHistoryRepository>();
            services.AddTransient<IMeasureDataRepository, MeasureDataRepository>();
            services.AddTransient<IDeviceConfigRepository, DeviceConfigRepository>();
            services.AddTransient<IDeviceRepository, DeviceRepository>();
            services.AddTransient<ISettingAppRepository, SettingAppRepository>();
            services.AddTransient<ICommentMeasureDataRepository, CommentMeasureDataRepository>();

            services.AddScoped<ICommentMeasureDataManager, CommentMeasureDataManager>();
            services.AddScoped<ISettingAppManager, SettingAppManager>();
            services.AddScoped<IDeviceStoreManager, DeviceStoreManager>();
            services.AddScoped<IControlDeviceManager, ControlDeviceManager>();
            services.AddScoped<IDetectorConfigManager, DetectorConfigManager>();
            services.AddScoped<IMeasureManager, MeasureManager>();
            services.AddScoped<IMeasureDataStoreManager, MeasureDataStoreManager>();
            services.AddSingleton<IFatherStoreManager, FatherStoreManager>();
            return services;
        }

        public static async Task<IServiceProvider> InitServices(this IServiceProvider serviceProvider)
        {
            // GetRequiredService throws InvalidOperationException when no IFatherStoreManager was
            // registered, for example if ConfigStoreManagerServices was never applied, instead of
            // returning null.
            IFatherStoreManager father = serviceProvider.GetRequiredService<IFatherStoreManager>();
            await father.Init();
            return serviceProvider;
        }
    }
}
