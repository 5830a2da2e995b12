using Microsoft.Win32;
using System.IO;

namespace TeldaNix.ReopeneSowa.Services
{
    public class RegistryService
    {
        private const string appName = "oblaLio.exe";

        /// <summary>
        /// Instaluje w rejestrze niezbędne założenia do uruchomienia eSOWY przez przeglądarkę
        /// </summary>
        /// <param name="rootName">Nazwa Roota dla adresu url</param>
        public void InstallRegistry(string rootName)
        {
            // The icon and command point into the current working directory, so the install must
            // run from the folder holding oblaLio.exe.
            string appPath = Path.Combine(Directory.GetCurrentDirectory(), appName);

            // dodanie nazwy roota
            Registry.ClassesRoot.CreateSubKey(rootName);

            // dostęp do klucza
            RegistryKey roorKey = Registry.ClassesRoot.OpenSubKey(rootName, true);
            roorKey.SetValue("", "URL:" + rootName + " Protocol");
            // The "URL Protocol" value is what marks the key as a link protocol; "%1" in the
            // command receives the whole link, e.g. "name:?hwnd=132&appPid=4711".
            roorKey.SetValue("URL Protocol", rootName);

            // dodanie ikonki
            roorKey.CreateSubKey("DefaultIcon");
            RegistryKey iconKey = roorKey.OpenSubKey("DefaultIcon", true);
            iconKey.SetValue("", appPath);

            // dodanie akcji
            roorKey.CreateSubKey("shell")
            .CreateSubKey("open")
            .CreateSubKey("command")
            .SetValue("", "\"" + appPath + "\" \"%1\"");
        }

    }
}
