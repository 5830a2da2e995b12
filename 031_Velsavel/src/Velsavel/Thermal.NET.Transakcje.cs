using System.Text;

namespace Velsavel
{
    /// <summary>
    /// The other half of DfThermal: clock, header, display, identification, error text and the
    /// receipt commands, each handed to its native routine as the first half does. Strings go to the
    /// native code byte for byte (Latin-1), so text converted by Win2Maz arrives in Mazovia.
    /// </summary>
    public partial class DfThermal
    {
        private static readonly Encoding Bajtowo = Encoding.GetEncoding(28591);

        private static byte[] Tekst(string tekst)
        {
            return Bajtowo.GetBytes((tekst ?? "") + "\0");
        }

        private static unsafe string Tekst(sbyte* bufor)
        {
            return new string(bufor, 0, (int)Module.strlen(bufor), Bajtowo);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SendCk(ref ushort wYear, ref ushort wMonth, ref ushort wDay, ref ushort wHour, ref ushort wMinute, ref ushort wSecond)
        {
            fixed (ushort* y = &wYear, m = &wMonth, d = &wDay, h = &wHour, min = &wMinute, s = &wSecond)
            {
                return Module.SendCk(dfThermal, y, m, d, h, min, s) != 0;
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SetHdr(int pn, string header)
        {
            fixed (byte* tekst = Tekst(header))
            {
                return Module.SetHdr(dfThermal, pn, (sbyte*)tekst) != 0;
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool DSP(int pn, string text)
        {
            fixed (byte* tekst = Tekst(text))
            {
                return Module.DSP(dfThermal, pn, (sbyte*)tekst) != 0;
            }
        }

        /// <summary>
        /// Windows-1250 text to Mazovia through the object's national character tables
        /// (EncodeNationalChars); other characters stay as they are.
        /// </summary>
        public unsafe string Win2Maz(string text)
        {
            byte[] bufor = Encoding.GetEncoding(1250).GetBytes((text ?? "") + "\0");
            fixed (byte* tekst = bufor)
            {
                return Tekst(Module.EncodeNationalChars(dfThermal, (sbyte*)tekst));
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IdRq(ref string version, ref string date)
        {
            sbyte* wersja = stackalloc sbyte[256];
            sbyte* data = stackalloc sbyte[256];
            wersja[0] = data[0] = 0;
            int wynik = Module.IdRq(dfThermal, wersja, data);
            version = Tekst(wersja);
            date = Tekst(data);
            return wynik != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool ErrorDescription(byte error, ref string printer, ref string lib)
        {
            sbyte* drukarka = stackalloc sbyte[256];
            sbyte* biblioteka = stackalloc sbyte[256];
            drukarka[0] = biblioteka[0] = 0;
            int wynik = Module.ErrorDescription(dfThermal, error, drukarka, biblioteka);
            printer = Tekst(drukarka);
            lib = Tekst(biblioteka);
            return wynik != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool TrsHdr(byte lines, int type, string line1, string line2, string line3)
        {
            fixed (byte* l1 = Tekst(line1), l2 = Tekst(line2), l3 = Tekst(line3))
            {
                return Module.TrsHdr(dfThermal, lines, type, (sbyte*)l1, (sbyte*)l2, (sbyte*)l3) != 0;
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool TrsLnSmp(byte position, string name, string quantity, char vat, uint price, uint total)
        {
            fixed (byte* nazwa = Tekst(name), ilosc = Tekst(quantity))
            {
                return Module.TrsLnSmp(dfThermal, position, (sbyte*)nazwa, (sbyte*)ilosc, (sbyte)vat, price, total) != 0;
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool TrsLnExt(byte position, byte rebateType, string name, string quantity, char vat, uint price, uint total, uint rebate)
        {
            fixed (byte* nazwa = Tekst(name), ilosc = Tekst(quantity))
            {
                return Module.TrsLnExt(dfThermal, position, rebateType, (sbyte*)nazwa, (sbyte*)ilosc, (sbyte)vat, price, total, rebate) != 0;
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool TrsExitOkStd(byte rebate, string code, uint amount, int total)
        {
            fixed (byte* kod = Tekst(code))
            {
                return Module.TrsExitOkStd(dfThermal, rebate, (sbyte*)kod, amount, total) != 0;
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool TrsExitOkExt(byte rebate, int lines, int type, string code, string text, string line2, string line3, uint amount, int total)
        {
            fixed (byte* kod = Tekst(code), tekst = Tekst(text), l2 = Tekst(line2), l3 = Tekst(line3))
            {
                return Module.TrsExitOkExt(dfThermal, rebate, lines, type, (sbyte*)kod, (sbyte*)tekst, (sbyte*)l2, (sbyte*)l3, amount, total) != 0;
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool TrsExitOkFull(byte rebate, int lines, int type, byte rebate2, byte sumary, string code, string text, string line2, string line3, uint amount, int total, uint rebate3)
        {
            fixed (byte* kod = Tekst(code), tekst = Tekst(text), l2 = Tekst(line2), l3 = Tekst(line3))
            {
                return Module.TrsExitOkFull(dfThermal, rebate, lines, type, rebate2, sumary, (sbyte*)kod, (sbyte*)tekst, (sbyte*)l2, (sbyte*)l3, amount, total, rebate3) != 0;
            }
        }
    }
}
