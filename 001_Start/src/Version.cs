using System;
using Microsoft.Win32;

namespace Vsin
{
    /// <summary>
    /// 程序的版本与注册表项 HKEY_CURRENT_USER\Software\Vsin\Bugu。
    /// </summary>
    static class Version
    {
        public const string VersionDevelop = "1.0.0";
        private const string KeyPath = "Software\\Vsin\\Bugu";

        public static bool StartRegistry()
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
                {
                    return key != null;
                }
            }
            catch (Exception)
            {
                // Any failure to create or open the key is reported as false instead of thrown.
                return false;
            }
        }

        public static string GetRegistry(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                object value = key == null ? null : key.GetValue(name);
                // A missing key or value both come back as an empty string, indistinguishable from
                // a stored empty value.
                return value == null ? "" : value.ToString();
            }
        }

        public static void SetRegistry(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue(name, value);
            }
        }
    }
}
