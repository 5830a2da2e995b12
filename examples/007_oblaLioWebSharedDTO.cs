using System;
using oblaLio.Web.Shared;
using oblaLio.Web.Shared.DTO;

namespace Examples
{
    // Checks a version key for a NIP and a version against the embedded public key.
    [Example("versionkey")]
    internal static class oblaLioWebSharedDTOExample
    {
        public static int Run(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("usage: Examples.exe versionkey <nip> <major.minor.build> <key>");
                return 1;
            }
            var version = new oblaLioVersion(args[1]);
            bool valid = new VersionKeyManager().Verify(args[0], version, args[2]);
            Console.WriteLine("NIP " + args[0] + ", wersja " + version + ": klucz " + (valid ? "prawidłowy" : "nieprawidłowy"));
            return valid ? 0 : 2;
        }
    }
}
