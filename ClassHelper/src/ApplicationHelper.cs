/*
 * Reports the program's version and whether the current Windows user is in the Administrators
 * role.
 */
using System;
using System.Reflection;
using System.Security.Principal;

namespace ClassHelper
{
    public static class ApplicationHelper
    {
        public static Version GetEntryVersion()
        {
            // GetEntryAssembly is null when called from unmanaged code, so the running assembly's
            // version is used then.
            return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
        }

        /// <summary>
        /// The version of the assembly, or of the program when assembly is null.
        /// </summary>
        public static string GetVersion(Assembly assembly = null)
        {
            // A missing Version gives null, not an empty string.
            return assembly == null ? GetEntryVersion()?.ToString() : assembly.GetName().Version?.ToString();
        }

        public static bool IsRunAsAdministrator()
        {
            try
            {
                using (var identity = WindowsIdentity.GetCurrent())
                {
                    return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
                }
            }
            catch (Exception)
            {
                // Any failure, such as a platform without Windows identities, counts as not an
                // administrator.
                return false;
            }
        }
    }
}
