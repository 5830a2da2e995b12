// Stand-in of a Zebra label printer speaking EPL on a serial line: serves a pseudo-terminal whose
// slave end is linked at --port, reads one command a line and records each printed label to --log
// (N clears the label, A adds a text, B a barcode, P<n> prints n copies; others are recorded as sent).
// mono Zebra.exe --port /tmp/zebra [--log zebra.log]
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using DrukarkaThermal;

namespace Zebra
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string port = "/tmp/zebra", log = "zebra.log";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = args[i + 1];
                else if (args[i] == "--log") log = args[i + 1];
            }
            Pty pty = new Pty(port);
            Console.WriteLine("Zebra EPL: " + port + " -> " + pty.Slave + ", labels: " + log);
            List<string> label = new List<string>();
            List<byte> line = new List<byte>();
            byte[] buffer = new byte[4096];
            while (true)
            {
                int n = pty.Read(buffer);
                for (int i = 0; i < n; i++)
                {
                    if (buffer[i] == '\r')
                        continue;
                    if (buffer[i] != '\n')
                    {
                        line.Add(buffer[i]);
                        continue;
                    }
                    string command = Encoding.UTF8.GetString(line.ToArray());
                    line.Clear();
                    string printed = Command(command, label);
                    if (printed != null)
                        File.AppendAllText(log, printed, new UTF8Encoding(false));
                }
            }
        }

        /// <summary>Applies one EPL command to the label being built; gives the record of a printed label.</summary>
        internal static string Command(string command, List<string> label)
        {
            if (command == "")
                return null;
            char c = command[0];
            string rest = command.Substring(1);
            if (c == 'N' && rest == "")
            {
                label.Clear();
                return null;
            }
            if (c == 'A' || c == 'B')
            {
                // A/B: x,y,rotation,... then the quoted data.
                int quote = rest.IndexOf('"');
                string[] p = (quote < 0 ? rest : rest.Substring(0, quote)).Split(',');
                string data = quote < 0 ? "" : rest.Substring(quote + 1).TrimEnd('"');
                if (c == 'A' && p.Length >= 7)
                    label.Add(string.Format("text at {0},{1} font {2}: {3}", p[0], p[1], p[3], data));
                else if (c == 'B' && p.Length >= 8)
                    label.Add(string.Format("barcode {0} at {1},{2} height {3}{4}: {5}", p[3], p[0], p[1], p[6], p[7] == "B" ? " readable" : "", data));
                else
                    label.Add("malformed: " + command);
                return null;
            }
            int copies;
            if (c == 'P' && int.TryParse(rest, out copies))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("[{0:yyyy-MM-dd HH:mm:ss}] label, {1} cop{2}", DateTime.Now, copies, copies == 1 ? "y" : "ies").AppendLine();
                foreach (string field in label)
                    sb.Append("  ").AppendLine(field);
                return sb.ToString();
            }
            label.Add("command: " + command);
            return null;
        }
    }
}
