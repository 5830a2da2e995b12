using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    // Runs the program as its user does (mono TeldaNix.ReopeneSowa.exe ...), with the user32
    // stand-in logging the window calls to stderr and Mono's file registry in a temporary folder.
    public class ReopeneSowa005Tests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "reopen005-" + Guid.NewGuid().ToString("N"));

        public ReopeneSowa005Tests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private int Run(out string log, params string[] args)
        {
            var binDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            var exe = Path.Combine(binDir.Parent.Parent.Parent.FullName, "005_TeldaNixReopeneSowa", "bin", binDir.Name, "TeldaNix.ReopeneSowa.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                WorkingDirectory = folder
            };
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(folder, "registry");
            start.EnvironmentVariables["USER32_ICONIC"] = "132";
            using (var process = Process.Start(start))
            {
                log = process.StandardError.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        private string RegistryValues(params string[] key)
        {
            return File.ReadAllText(Path.Combine(Path.Combine(folder, "registry", "ClassesRoot"), Path.Combine(key), "values.xml"));
        }

        [Fact]
        public void InstallWritesTheProtocolKeys()
        {
            Assert.Equal(0, Run(out _, "-install", "esowa"));

            var root = RegistryValues("esowa");
            Assert.Contains(">URL:esowa Protocol<", root);
            Assert.Contains("name=\"URL Protocol\"", root);
            Assert.Contains(Path.Combine(folder, "oblaLio.exe"), RegistryValues("esowa", "defaulticon"));
            Assert.Contains("&quot;%1&quot;", RegistryValues("esowa", "shell", "open", "command"));
        }

        [Fact]
        public void LinkRestoresAMinimisedWindowAndRaisesIt()
        {
            int pid = Process.GetCurrentProcess().Id;
            Assert.Equal(0, Run(out string log, "esowa:?hwnd=132&appPid=" + pid));

            Assert.Contains("IsIconic(132) = 1", log);
            Assert.Contains("ShowWindowAsync(132, 9) = 1", log);
            Assert.EndsWith("SetForegroundWindow(132) = 1", log.Trim());
        }

        [Fact]
        public void LinkToANormalWindowOnlyRaisesIt()
        {
            int pid = Process.GetCurrentProcess().Id;
            Assert.Equal(0, Run(out string log, "esowa:?hwnd=77&appPid=" + pid));

            Assert.Contains("IsIconic(77) = 0", log);
            Assert.DoesNotContain("ShowWindowAsync", log);
            Assert.Contains("SetForegroundWindow(77) = 1", log);
        }

        [Fact]
        public void NoArgumentsDoNothingAndBadLinksFail()
        {
            Assert.Equal(0, Run(out string log));
            Assert.Equal("", log);
            // Main returns -1, which the process reports as 255.
            Assert.Equal(255, Run(out _, "not a link"));
            Assert.Equal(255, Run(out log, "esowa:?hwnd=132&appPid=999999"));
            Assert.Equal("", log);
        }
    }
}
