using Microsoft.Win32;

namespace RemoteBillPrinter
{
    /// <summary>
    /// Settings kept as values of the current user's registry key of the program, used when there
    /// is no settings file. Numbers are stored as DWORD, other values as their text.
    /// </summary>
    public class RegisterStore : ISettingsStore
    {
        private const string KLUCZ = @"SOFTWARE\RemoteBillPrinter";

        public object GetValue(string keyName, object defaultValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KLUCZ))
            {
                return key == null ? defaultValue : key.GetValue(keyName, defaultValue);
            }
        }

        public void SetValue(string keyName, object value)
        {
            if (value == null)
                return;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KLUCZ))
            {
                key.SetValue(keyName, value is int ? value : value.ToString());
            }
        }
    }
}
