using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Fiskarka.Fiskarka
{
    /// <summary>
    /// Thermal protocol over an IKomunikacja link. A command goes out as
    /// ESC 'P' parameters command data CHK ESC '\', where the parameters are numbers joined by ';',
    /// the command is two characters ('$' or '#' and a letter) and CHK is 0xFF xor-ed with every
    /// byte between "ESC P" and CHK, written as two upper-case hex digits. After each command the
    /// driver asks for the status byte (ENQ); when the printer did not carry the command out, it asks
    /// for the error number (#n) and throws FiskarkaException.
    /// Commands used: $h receipt start, $l receipt line, $e receipt end (0$e cancels), $r discount
    /// method, $d drawer (1) and display (0 clear, 2 text, 3 date), #r daily report, #o periodic
    /// report, #s VAT rates, #v version, #n error number; BEL beeps.
    /// Every operation opens the port and closes it again, as Thermal does.
    /// </summary>
    public abstract class ThermalCore : Fiskarka, IKodowanie
    {
        public const byte ESC = 0x1B;
        public const byte ENQ = 0x05;
        public const byte BEL = 0x07;
        /// <summary>ENQ status bit: the last command was carried out.</summary>
        public const byte StatusCMD = 0x04;

        private static readonly CultureInfo Liczby = CultureInfo.InvariantCulture;
        private const string Polskie = "ĄąĆćĘęŁłŃńÓóŚśŹźŻż";
        private static readonly byte[] Mazovia =
        {
            0x8F, 0x86, 0x95, 0x8D, 0x90, 0x91, 0x9C, 0x92, 0xA5, 0xA4, 0xA3, 0xA2, 0x98, 0x9E, 0xA0, 0xA6, 0xA1, 0xA7
        };

        protected IKomunikacja portDrukarki;
        private Kodowanie kodowanie = Kodowanie.Mazovia;

        protected ThermalCore(IKomunikacja portP)
        {
            portDrukarki = portP;
        }

        public string IdKasjera { get; set; }
        public decimal KursEuro { get; set; }
        public decimal WplataWEuro { get; set; }
        public string NumerParagonu { get; set; }
        public string NumerNip { get; set; }

        public void UstawKodowanie(Kodowanie kodowanie)
        {
            this.kodowanie = kodowanie;
        }

        /// <summary>
        /// Text in the printer's code page: Polish letters by the Mazovia table or by code page
        /// 852 (Latin2) or 1250; other characters above ASCII become '?'.
        /// </summary>
        public static byte[] Koduj(string tekst, Kodowanie kodowanie)
        {
            if (kodowanie == Kodowanie.Latin2)
                return Encoding.GetEncoding(852).GetBytes(tekst);
            if (kodowanie == Kodowanie.Win1250)
                return Encoding.GetEncoding(1250).GetBytes(tekst);
            byte[] bajty = new byte[tekst.Length];
            for (int i = 0; i < tekst.Length; i++)
            {
                int polski = Polskie.IndexOf(tekst[i]);
                bajty[i] = polski >= 0 ? Mazovia[polski] : tekst[i] < 0x80 ? (byte)tekst[i] : (byte)'?';
            }
            return bajty;
        }

        public static string Dekoduj(byte[] bajty, Kodowanie kodowanie)
        {
            if (kodowanie == Kodowanie.Latin2)
                return Encoding.GetEncoding(852).GetString(bajty);
            if (kodowanie == Kodowanie.Win1250)
                return Encoding.GetEncoding(1250).GetString(bajty);
            StringBuilder tekst = new StringBuilder();
            foreach (byte b in bajty)
            {
                int polski = Array.IndexOf(Mazovia, b);
                tekst.Append(polski >= 0 ? Polskie[polski] : (char)b);
            }
            return tekst.ToString();
        }

        /// <summary>
        /// The whole frame of one command, e.g. "0$r" gives ESC P 0 $ r CHK ESC \.
        /// </summary>
        public static byte[] Ramka(string komenda, Kodowanie kodowanie)
        {
            byte[] tresc = Koduj(komenda, kodowanie);
            byte suma = 0xFF;
            foreach (byte b in tresc)
                suma ^= b;
            List<byte> ramka = new List<byte> { ESC, (byte)'P' };
            ramka.AddRange(tresc);
            ramka.AddRange(Encoding.ASCII.GetBytes(suma.ToString("X2")));
            ramka.Add(ESC);
            ramka.Add((byte)'\\');
            return ramka.ToArray();
        }

        /// <summary>
        /// Frames and sends one command, then checks that the printer carried it out.
        /// </summary>
        protected void ZakodujIWyslij(string komenda)
        {
            byte[] ramka = Ramka(komenda, kodowanie);
            portDrukarki.Write(ramka, 0, ramka.Length);
            if ((Status() & StatusCMD) == 0)
            {
                int numer = NumerBledu();
                throw new FiskarkaException(numer, "Drukarka nie wykonała rozkazu (błąd " + numer + ")");
            }
        }

        private byte Status()
        {
            portDrukarki.Write(new[] { ENQ }, 0, 1);
            return (byte)portDrukarki.ReadByte();
        }

        private int NumerBledu()
        {
            byte[] ramka = Ramka("0#n", kodowanie);
            portDrukarki.Write(ramka, 0, ramka.Length);
            return int.Parse(Odpowiedz("#N"), Liczby);
        }

        /// <summary>
        /// Reads the printer's answer ESC P 1 command data ESC \ and returns its data.
        /// </summary>
        private string Odpowiedz(string komenda)
        {
            string odpowiedz = portDrukarki.ReadTo("\u001b\\");
            int start = odpowiedz.LastIndexOf("\u001bP1" + komenda, StringComparison.Ordinal);
            if (start < 0)
                throw new FiskarkaException(-1, "Niepoprawna odpowiedź drukarki");
            byte[] dane = Encoding.GetEncoding(28591).GetBytes(odpowiedz.Substring(start + 3 + komenda.Length));
            return Dekoduj(dane, kodowanie);
        }

        private string Zapytaj(string komenda, string odpowiedz)
        {
            string wynik = null;
            Wykonaj(() =>
            {
                byte[] ramka = Ramka(komenda, kodowanie);
                portDrukarki.Write(ramka, 0, ramka.Length);
                wynik = Odpowiedz(odpowiedz);
            });
            return wynik;
        }

        private void Wykonaj(Action operacja)
        {
            portDrukarki.Open();
            try
            {
                operacja();
            }
            finally
            {
                portDrukarki.Close();
            }
        }

        private void Wyslij(string komenda)
        {
            Wykonaj(() => ZakodujIWyslij(komenda));
        }

        private static string Kwota(decimal kwota)
        {
            return kwota.ToString("0.00", Liczby);
        }

        /// <summary>
        /// One receipt: header, a line per item with its amount discount (a percentage discount is
        /// sent as the amount PobierzWartoscWymusRabatKwotowy gives), then the end with the code of
        /// the cash desk and cashier, up to three extra lines (receipt number, buyer NIP, euro
        /// payment), the payment and the total. A refused line cancels the receipt.
        /// </summary>
        protected override int DrukujParagon(IList<Pozycja> pozycjeParagonu, decimal wplata, int rabatProcent)
        {
            decimal suma = 0;
            Wykonaj(() =>
            {
                ZakodujIWyslij("0$h");
                try
                {
                    for (int i = 0; i < pozycjeParagonu.Count; i++)
                    {
                        Pozycja poz = pozycjeParagonu[i];
                        decimal brutto = poz.PobierzWartoscIgnorujRabat();
                        decimal wartosc = poz.PobierzWartoscWymusRabatKwotowy();
                        string komenda = (i + 1) + ";" + (wartosc != brutto ? "1" : "0") + "$l" + poz.Nazwa + "\r" +
                                         poz.Ilosc.ToString("0.###", Liczby) + "\r" + poz.VAT + "/" +
                                         Kwota(Math.Round(poz.Cena, 2, MidpointRounding.AwayFromZero)) + "/" + Kwota(brutto) + "/";
                        if (wartosc != brutto)
                            komenda += Kwota(brutto - wartosc) + "/";
                        ZakodujIWyslij(komenda);
                        suma += wartosc;
                    }
                    suma -= Math.Round(suma * rabatProcent / 100, 2, MidpointRounding.AwayFromZero);
                    List<string> linie = new List<string>();
                    if (!string.IsNullOrEmpty(NumerParagonu))
                        linie.Add("#" + NumerParagonu);
                    if (!string.IsNullOrEmpty(NumerNip))
                        linie.Add("NIP " + NumerNip);
                    if (WplataWEuro > 0 && KursEuro > 0)
                        linie.Add("EUR " + Kwota(WplataWEuro) + " kurs " + KursEuro.ToString("0.0000", Liczby));
                    string kod = string.IsNullOrEmpty(IdKasjera) ? "001" : IdKasjera.PadLeft(3, '0').Substring(0, 3);
                    StringBuilder koniec = new StringBuilder("1;" + rabatProcent + ";" + linie.Count + "$e" + kod + "\r");
                    foreach (string linia in linie)
                        koniec.Append(linia).Append('\r');
                    koniec.Append(Kwota(wplata)).Append('/').Append(Kwota(suma)).Append('/');
                    ZakodujIWyslij(koniec.ToString());
                }
                catch (FiskarkaException)
                {
                    byte[] anuluj = Ramka("0$e", kodowanie);
                    portDrukarki.Write(anuluj, 0, anuluj.Length);
                    Status();
                    throw;
                }
            });
            return 0;
        }

        public void UstawTekst(string tekst)
        {
            Wyslij("2$d" + tekst);
        }

        public void CzyscWyswietlacz()
        {
            Wyslij("0$d");
        }

        public void UstawDate()
        {
            Wyslij("3$d");
        }

        public void OtworzSzuflade()
        {
            Wyslij("1$d");
        }

        public void RaportDobowy()
        {
            DateTime dzis = DateTime.Today;
            Wyslij((dzis.Year % 100) + ";" + dzis.Month + ";" + dzis.Day + "#r");
        }

        public void RaportOkresowy(DateTime dataOd, DateTime dataDo)
        {
            Wyslij((dataOd.Year % 100) + ";" + dataOd.Month + ";" + dataOd.Day + ";" +
                   (dataDo.Year % 100) + ";" + dataDo.Month + ";" + dataDo.Day + "#o");
        }

        /// <summary>
        /// Rates A to G as the printer holds them: 100 marks the exempt rate (no percentage), 101 a
        /// rate not in use, which is left out.
        /// </summary>
        public List<StawkaVAT> PobierzStawkiVat()
        {
            List<StawkaVAT> stawki = new List<StawkaVAT>();
            string[] wartosci = Zapytaj("0#s", "#X").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < wartosci.Length; i++)
            {
                decimal procent = decimal.Parse(wartosci[i], Liczby);
                if (procent == 101)
                    continue;
                stawki.Add(new StawkaVAT((char)('A' + i), procent == 100 ? (decimal?)null : procent));
            }
            return stawki;
        }

        public void Sygnal()
        {
            Wykonaj(() => portDrukarki.Write(new[] { BEL }, 0, 1));
        }

        /// <summary>
        /// A one-grosz receipt that checks the printer end to end.
        /// </summary>
        public void ParagonNaGrosz()
        {
            DrukujParagon(new List<Pozycja> { new Pozycja("Test", 1, 0.01m, 'A') }, 0.01m, 0);
        }

        public string Wersja()
        {
            return Zapytaj("0#v", "#v");
        }
    }
}
