using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CeidgApi;

namespace Examples
{
    // Reads a registry full report (<root><dane>...) and prints each entity's name, NIP, type and
    // activity; each code argument ("P", "F", "LF", "LP", optionally ":silosId") goes with one <dane>.
    // "--image <file>" decodes the file's Base64 text as an image and prints its size.
    [Example("ceidg")]
    internal static class CeidgApiExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: Examples.exe ceidg <report.xml> [--image <base64.txt>] [typ[:silosId] ...]");
                return 1;
            }
            List<string> codes = args.Skip(1).ToList();
            int image = codes.IndexOf("--image");
            if (image >= 0)
            {
                using (var obraz = CeidgApi.ImageConverter.Base64ToImage(File.ReadAllText(codes[image + 1]).Trim()))
                    Console.WriteLine(obraz == null ? "Obraz: brak" : "Obraz: " + obraz.Width + "x" + obraz.Height);
                codes.RemoveRange(image, 2);
            }
            FullResultRoot root;
            using (var reader = File.OpenRead(args[0]))
                root = (FullResultRoot)new XmlSerializer(typeof(FullResultRoot)).Deserialize(reader);
            for (int i = 0; i < (root.dane?.Length ?? 0); i++)
            {
                var entity = root.dane[i];
                Console.WriteLine("Nazwa: " + entity.nazwa);
                Console.WriteLine("NIP: " + entity.nip);
                if (i < codes.Count)
                {
                    var code = codes[i].Split(':');
                    entity.SetSimpleResult(new SimpleResult { Typ = code[0], SilosId = code.Length > 1 ? code[1] : null });
                    Console.WriteLine("Typ: " + entity.Typ + (entity.NieAktywny ? " (nieaktywny)" : ""));
                }
            }
            return 0;
        }
    }
}
