/*
 * Appends a message line to plugin_ksiegowosc.log in the working directory as UTF-8, but only when
 * that file already exists, so logging is switched on by creating the file.
 */
using System.IO;
using System.Text;

namespace plugin_ksiegowosc.Utils
{
    public static class Logger
    {
        public enum Level
        {
            None, Info, Warning, Error
        }
        private static string fileName = "plugin_ksiegowosc.log";
        public static void Log(Level level, string msg)
        {
            if (!File.Exists(fileName))
                return;

            using (var stream = new StreamWriter(fileName, true, Encoding.UTF8))
            {
                stream.WriteLine(msg);
            }
        }
    }
}
