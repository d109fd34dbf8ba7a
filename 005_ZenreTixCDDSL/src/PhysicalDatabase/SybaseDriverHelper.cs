/*
 * Finds the file path of the database provider assembly by trying sources in a fixed order and
 * returning the first hit. On Windows it reads an installer registry entry under the current user,
 * then the same entry under the local machine, then an ODBC driver registration; on any platform
 * it then tries a set of application folders. Every source hands a folder to
 * GetSybaseDriverPathFromLocation, so the preference for the v4.0 assembly over v3.5 holds within
 * each source. No state is kept, so each call repeats the whole search.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
    public static class SybaseDriverHelper
    {
        /// <summary>
        /// Fixed full type name of the connection class; it does not depend on which assembly
        /// LocateDriver finds.
        /// </summary>
        public static string DriverClass { get { return "iAnywhere.Data.SQLAnywhere.SAConnection"; } }

        /// <summary>
        /// Returns the first non-empty path from the sources in order, or null when none leads to
        /// an existing file; the OperatingSystem guards keep the registry calls off other
        /// platforms.
        /// </summary>
        public static string LocateDriver()
        {
            // attempt to find the CURRENT version of the driver
            
            // The registry is only there on Windows; elsewhere the search starts with the folders.
            string result = OperatingSystem.IsWindows() ? GetPathFromSybaseInstallerRegistry(Registry.CurrentUser) : null;
            if (!string.IsNullOrEmpty(result))
                return result;

            result = OperatingSystem.IsWindows() ? GetPathFromSybaseInstallerRegistry(Registry.LocalMachine) : null;
            if (!string.IsNullOrEmpty(result))
                return result;

            result = OperatingSystem.IsWindows() ? GetPathFromSoAdminRegistry(Registry.LocalMachine) : null;
            if (!string.IsNullOrEmpty(result))
                return result;

            result = GetPathFromCwdOrStartDir();
            if (!string.IsNullOrEmpty(result))
                return result;

            return null;
        }

        private static string GetPathFromSybaseInstallerRegistry(RegistryKey baseKey)
        {
            // Only the version 12.0 key is read; a missing key or an empty Location value gives
            // null rather than an error.
            RegistryKey sybaseInstallerKey = baseKey.OpenSubKey(@"Software\Sybase\SQL Anywhere\12.0");
            if (sybaseInstallerKey != null)
            {
                string sybaseInstallLocation = sybaseInstallerKey.GetValue("Location") as string;
                if (!string.IsNullOrEmpty(sybaseInstallLocation))
                {
                    string val = GetSybaseDriverPathFromLocation(sybaseInstallLocation);
                    if (!string.IsNullOrEmpty(val))
                        return val;   // perfect match!
                }
            }
            return null;
        }

        private static string GetPathFromSoAdminRegistry(RegistryKey baseKey)
        {
            RegistryKey odbcDriverKey = baseKey.OpenSubKey(@"Software\ODBC\ODBCINST.INI\ZenreTixTravel");
            if (odbcDriverKey != null)
            {
                string driverFilePath = odbcDriverKey.GetValue("Driver") as string;
                if (!string.IsNullOrEmpty(driverFilePath))
                {
                    // The Driver value may name the ODBC DLL itself, in which case its folder is
                    // probed; any other value is used as a folder as it stands.
                    if (driverFilePath.EndsWith("dbodbc12.dll", StringComparison.OrdinalIgnoreCase))
                        driverFilePath = Path.GetDirectoryName(driverFilePath);

                    string val = GetSybaseDriverPathFromLocation(driverFilePath);
                    if (!string.IsNullOrEmpty(val))
                        return val;
                }
            }
            return null;
        }

        /// <summary>
        /// Tries the current directory, the entry assembly's folder, the executing assembly's
        /// folder and the application base directory, in that order; GetEntryAssembly can return
        /// null, so that step is guarded.
        /// </summary>
        private static string GetPathFromCwdOrStartDir()
        {
            // search in the CWD
            string result = GetSybaseDriverPathFromLocation(Environment.CurrentDirectory);
            if (!string.IsNullOrEmpty(result))
                return result;

            // search in the path of the entry assembly
            Assembly asm = Assembly.GetEntryAssembly();
            if (asm != null)
            {
                result = GetSybaseDriverPathFromLocation(Path.GetDirectoryName(asm.Location));
                if (!string.IsNullOrEmpty(result))
                    return result;
            }

            // search in the path of the executing assembly
            asm = Assembly.GetExecutingAssembly();
            if (asm != null)
            {
                result = GetSybaseDriverPathFromLocation(Path.GetDirectoryName(asm.Location));
                if (!string.IsNullOrEmpty(result))
                    return result;
            }

            // last effort: AppDomain.CurrentDomain.BaseDirectory
            result = GetSybaseDriverPathFromLocation(AppDomain.CurrentDomain.BaseDirectory);
            if (!string.IsNullOrEmpty(result))
                return result;
            return null;
        }

        /// <summary>
        /// Probes four candidates and returns the first that exists: the v4.0 file in an
        /// Assembly\V4 subfolder, then directly in the folder, then the v3.5 file the same two
        /// ways; null if none exists.
        /// </summary>
        private static string GetSybaseDriverPathFromLocation(string location)
        {
            {
                string checkPath = Path.Combine(location, "Assembly", "V4", "iAnywhere.Data.SQLAnywhere.v4.0.dll");
                if (File.Exists(checkPath)) return checkPath;
            }
            {
                string checkPath = Path.Combine(location, "iAnywhere.Data.SQLAnywhere.v4.0.dll");
                if (File.Exists(checkPath)) return checkPath;
            }
            {
                string checkPath = Path.Combine(location, "Assembly", "V3.5", "iAnywhere.Data.SQLAnywhere.v3.5.dll");
                if (File.Exists(checkPath)) return checkPath;
            }
            {
                string checkPath = Path.Combine(location, "iAnywhere.Data.SQLAnywhere.v3.5.dll");
                if (File.Exists(checkPath)) return checkPath;
            }
            return null;
        }
    }
}
