/*
 * Loads and saves the service's JSON settings file, kept under Configs in the application base
 * directory. Its one setting is the port, which defaults to 8080. Both methods log exceptions
 * instead of throwing: loading falls back to defaults, and saving returns false.
 */
using ClassHelper;
using Newtonsoft.Json;
using System;
using System.IO;

namespace TALVIRIX.Reader.Hosting
{
    public class ServiceConfig
    {
        public const string FileName = "Configs/ServiceConfig.json";

        public int PortWCF { get; set; } = 8080;

        /// <summary>
        /// Resolved against the base directory rather than the current working directory, so the
        /// path does not depend on where the process was launched.
        /// </summary>
        public static string PathFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);

        /// <summary>
        /// Never throws: a missing file or a read/parse failure yields a default instance, so
        /// PortWCF is 8080. A file containing only "null" deserializes to null.
        /// </summary>
        public static ServiceConfig GetApplicationConfig()
        {
            try
            {
                if (File.Exists(PathFile))
                {
                    string configJson = File.ReadAllText(PathFile);
                    return JsonConvert.DeserializeObject<ServiceConfig>(configJson);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log(ex);
            }

            return new ServiceConfig();
        }

        public bool SaveApplicationConfig()
        {
            try
            {
                // Overwrites the whole file with this instance's properties.
                string configJson = JsonConvert.SerializeObject(this);
                File.WriteAllText(PathFile, configJson);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Log(ex);
            }

            return false;
        }
    }
}
