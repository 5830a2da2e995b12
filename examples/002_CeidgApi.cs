using System;
using System.IO;
using System.Xml.Serialization;
using CeidgApi;

namespace Examples
{
    // Reads a registry full report (<root><dane>...) and prints each entity's name, NIP, type and
    // activity; each code argument ("P", "F", "LF", "PF", optionally ":silosId") goes with one <dane>.
    [Example("ceidg")]
    internal static class CeidgApiExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: Examples.exe ceidg <report.xml> [typ[:silosId] ...]");
                return 1;
            }
            FullResultRoot root;
            using (var reader = File.OpenRead(args[0]))
                root = (FullResultRoot)new XmlSerializer(typeof(FullResultRoot)).Deserialize(reader);
            for (int i = 0; i < (root.dane?.Length ?? 0); i++)
            {
                var entity = root.dane[i];
                Console.WriteLine("Nazwa: " + entity.nazwa);
                Console.WriteLine("NIP: " + entity.nip);
                if (i + 1 < args.Length)
                {
                    var code = args[i + 1].Split(':');
                    entity.SetSimpleResult(new SimpleResult { Typ = code[0], SilosId = code.Length > 1 ? code[1] : null });
                    Console.WriteLine("Typ: " + entity.Typ + (entity.NieAktywny ? " (nieaktywny)" : ""));
                }
            }
            return 0;
        }
    }
}
