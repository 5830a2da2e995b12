// Stand-in of a Thermal-protocol fiscal printer: serves a pseudo-terminal whose slave end is
// linked at --port, checks each framed command and records what it prints to --log.
// mono DrukarkaThermal.exe --port /tmp/thermal [--log thermal.log] [--kodowanie mazovia|latin2|win1250]
using System;
using System.Collections.Generic;

namespace DrukarkaThermal
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string port = "/tmp/thermal", log = "thermal.log", kodowanie = "mazovia";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = args[i + 1];
                else if (args[i] == "--log") log = args[i + 1];
                else if (args[i] == "--kodowanie") kodowanie = args[i + 1];
            }
            Pty pty = new Pty(port);
            Drukarka drukarka = new Drukarka(log, kodowanie);
            Console.WriteLine("Drukarka Thermal: " + port + " -> " + pty.Slave + ", zapis: " + log);
            byte[] bufor = new byte[4096];
            List<byte> ramka = null;
            while (true)
            {
                int n = pty.Read(bufor);
                for (int i = 0; i < n; i++)
                {
                    byte b = bufor[i];
                    if (ramka != null)
                    {
                        ramka.Add(b);
                        int k = ramka.Count;
                        if (k >= 2 && ramka[k - 2] == 0x1B && ramka[k - 1] == (byte)'\\')
                        {
                            byte[] odpowiedz = drukarka.Rozkaz(ramka.GetRange(2, k - 4).ToArray());
                            if (odpowiedz != null) pty.Write(odpowiedz);
                            ramka = null;
                        }
                    }
                    else if (b == 0x1B)
                        ramka = new List<byte> { b };
                    else if (b == 0x05)
                        pty.Write(new[] { drukarka.Enq() });
                    else if (b == 0x10)
                        pty.Write(new[] { drukarka.Dle() });
                    else if (b == 0x07)
                        drukarka.Zapisz("*** SYGNAŁ ***");
                    else if (b == 0x18)
                        drukarka.Zapisz("*** CAN ***");
                }
            }
        }
    }
}
