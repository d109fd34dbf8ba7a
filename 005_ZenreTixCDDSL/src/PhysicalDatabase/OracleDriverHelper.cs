/*
 * Searches for Oracle.DataAccess.dll and returns the full path of the first copy found, or null.
 * LocateDriver tries candidate folders in a fixed order. On Windows it first tries the DllPath of
 * each version subkey under the ODP.NET registry key. It then tries the current directory, the
 * entry assembly's folder and the application base folder. GetDriverPathFromLocation does the file
 * check for every candidate, and DriverClass names the connection type expected in that assembly.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
    /// <summary>
    /// Finds the Oracle ODP.NET driver assembly on this machine, as SybaseDriverHelper does for Sybase.
    /// </summary>
    public static class OracleDriverHelper
    {
        public static string DriverClass { get { return "Oracle.DataAccess.Client.OracleConnection"; } }

        /// <summary>
        /// Tries the ODP.NET installer keys, then the current, entry and base folders; null when none
        /// has the driver.
        /// </summary>
        public static string LocateDriver()
        {
            // The registry is read only on Windows; on other systems the search starts with the
            // folders.
            if (OperatingSystem.IsWindows())
            {
                using (var odpKey = Registry.LocalMachine.OpenSubKey(@"Software\Oracle\ODP.NET"))
                {
                    if (odpKey != null)
                    {
                        foreach (var version in odpKey.GetSubKeyNames())
                        {
                            using (var versionKey = odpKey.OpenSubKey(version))
                            {
                                // A version key that cannot be opened gives null and is skipped. A
                                // DllPath is used as a folder, since the DLL name is appended to
                                // it.
                                var dllPath = versionKey?.GetValue("DllPath") as string;
                                var result = string.IsNullOrEmpty(dllPath) ? null : GetDriverPathFromLocation(dllPath);
                                if (result != null)
                                    return result;
                            }
                        }
                    }
                }
            }

            var entry = Assembly.GetEntryAssembly();
            // The entry assembly can be null, so its folder entry is null and is passed over on
            // the next line.
            foreach (var location in new[] { Environment.CurrentDirectory, entry == null ? null : Path.GetDirectoryName(entry.Location), AppDomain.CurrentDomain.BaseDirectory })
            {
                var result = string.IsNullOrEmpty(location) ? null : GetDriverPathFromLocation(location);
                if (result != null)
                    return result;
            }
            return null;
        }

        private static string GetDriverPathFromLocation(string location)
        {
            string checkPath = Path.Combine(location, "Oracle.DataAccess.dll");
            return File.Exists(checkPath) ? checkPath : null;
        }
    }
}
