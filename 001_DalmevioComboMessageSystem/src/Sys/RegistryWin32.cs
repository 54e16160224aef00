using System;
using Microsoft.Win32;

namespace Dalmevio.Sys
{
    /// <summary>
    /// Access to the Windows registry by a full path.
    /// </summary>
    public static class RegistryWin32
    {
        /// <summary>
        /// Opens the key of a path such as "HKEY_CURRENT_USER\Software\Dalmevio\SmsServer\" (the first part names
        /// the hive, long or short form; a path without one is under HKEY_LOCAL_MACHINE). Null when the key does
        /// not exist.
        /// </summary>
        /// <param name="path">Full path of the key.</param>
        public static RegistryKey GetRegistryKey(string path)
        {
            string[] parts = path.Trim('\\').Split(new[] { '\\' }, 2);
            RegistryKey root = GetHive(parts[0]);
            if (root == null)
            {
                return Registry.LocalMachine.OpenSubKey(path.Trim('\\'));
            }

            return parts.Length == 1 ? root : root.OpenSubKey(parts[1]);
        }

        private static RegistryKey GetHive(string name)
        {
            switch (name.ToUpperInvariant())
            {
                case "HKEY_LOCAL_MACHINE": case "HKLM": return Registry.LocalMachine;
                case "HKEY_CURRENT_USER": case "HKCU": return Registry.CurrentUser;
                case "HKEY_CLASSES_ROOT": case "HKCR": return Registry.ClassesRoot;
                case "HKEY_USERS": case "HKU": return Registry.Users;
                case "HKEY_CURRENT_CONFIG": case "HKCC": return Registry.CurrentConfig;
                default: return null;
            }
        }
    }
}
