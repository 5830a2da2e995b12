// Stand-in for the Brother b-PAC component (bpac.Document): a plain label printer. Open reads a
// template (one object a line, "name=default text", '#' starts a comment), GetObject gives a named
// object whose Text can be set, and each copy that PrintOut queues is recorded with the objects'
// values when EndPrint sends the job: to the file named by BPAC_LOG, else bpac.log in the current
// directory. The printer's name comes from BPAC_PRINTER.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace bpac
{
    public enum PrintOptionConstants
    {
        bpoDefault = 0
    }

    public class Object
    {
        internal Object(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public string Name { get; }
        public string Text { get; set; }
    }

    public interface IPrinter
    {
        int GetMediaId();
    }

    internal class Printer : IPrinter
    {
        /// <summary>The stand-in has no tape sensor: it reports the media that was last set.</summary>
        internal int MediaId;

        public int GetMediaId()
        {
            return MediaId;
        }
    }

    public class Document
    {
        private const int ErrorNone = 0, ErrorFile = 1, ErrorState = 2;

        private static readonly Printer printer = new Printer();
        private readonly List<Object> objects = new List<Object>();
        private string template;
        private StringBuilder job;

        public int ErrorCode { get; private set; }
        public IPrinter Printer { get { return printer; } }

        public bool Open(string path)
        {
            if (!File.Exists(path))
                return Fail(ErrorFile);
            objects.Clear();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq <= 0)
                    continue;
                objects.Add(new Object(line.Substring(0, eq).Trim(), line.Substring(eq + 1)));
            }
            template = path;
            return Ok();
        }

        public Object GetObject(string name)
        {
            return objects.Find(o => o.Name == name);
        }

        public string GetPrinterName()
        {
            return Environment.GetEnvironmentVariable("BPAC_PRINTER") ?? "Brother";
        }

        public bool SetMediaById(int id, bool autoRotate)
        {
            if (template == null)
                return Fail(ErrorState);
            printer.MediaId = id;
            return Ok();
        }

        public bool StartPrint(string docName, PrintOptionConstants option)
        {
            if (template == null || job != null)
                return Fail(ErrorState);
            job = new StringBuilder();
            return Ok();
        }

        public bool PrintOut(int copies, PrintOptionConstants option)
        {
            if (job == null || copies < 1)
                return Fail(ErrorState);
            for (int i = 1; i <= copies; i++)
            {
                job.AppendFormat("[{0:yyyy-MM-dd HH:mm:ss}] {1}: {2}, copy {3}/{4}", DateTime.Now, GetPrinterName(), Path.GetFileName(template), i, copies).AppendLine();
                foreach (Object o in objects)
                    job.AppendFormat("  {0}: {1}", o.Name, o.Text).AppendLine();
            }
            return Ok();
        }

        public bool EndPrint()
        {
            if (job == null)
                return Fail(ErrorState);
            File.AppendAllText(Environment.GetEnvironmentVariable("BPAC_LOG") ?? "bpac.log", job.ToString(), new UTF8Encoding(false));
            job = null;
            return Ok();
        }

        public bool Close()
        {
            template = null;
            job = null;
            objects.Clear();
            return Ok();
        }

        private bool Ok()
        {
            ErrorCode = ErrorNone;
            return true;
        }

        private bool Fail(int code)
        {
            ErrorCode = code;
            return false;
        }
    }
}
