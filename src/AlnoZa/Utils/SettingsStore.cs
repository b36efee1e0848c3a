/*
 * Reads and writes string values under one per-program registry key in the current user's hive.
 * Every value is stored as its ToString text, so GetBool is true only for text equal to
 * bool.TrueString, which true.ToString() writes.
 */
using Microsoft.Win32;

namespace AlnoZa.Utils
{
    /// <summary>
    /// A program's settings in HKCU\Software\AlnoZa\(program name); unset reads false or null.
    /// </summary>
    public class SettingsStore
    {
        private readonly string _keyPath;

        public SettingsStore(string programName)
        {
            _keyPath = @"Software\AlnoZa\" + programName;
        }

        public string Language
        {
            get { return GetString("Language"); }
            set { Set("Language", value); }
        }

        public bool GetBool(string key)
        {
            return GetString(key) == bool.TrueString;
        }

        public void Set(string key, object value)
        {
            using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(_keyPath))
            {
                regKey.SetValue(key, value.ToString());
            }
        }

        public void Clear()
        {
            // Passing false means clearing a store that was never written does not throw.
            Registry.CurrentUser.DeleteSubKeyTree(_keyPath, false);
        }

        private string GetString(string key)
        {
            using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey(_keyPath))
            {
                // A missing key and a value that is not a string both read as null.
                return regKey == null ? null : regKey.GetValue(key) as string;
            }
        }
    }
}
