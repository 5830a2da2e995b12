// Stand-in of a Thermal-protocol fiscal printer: the printer's state, its command checks and the
// record of what it prints (receipts, reports, drawer, display), one line at a time to a file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace DrukarkaThermal
{
    internal sealed class Drukarka
    {
        // Error numbers the stand-in answers to #n.
        private const int NieznanyRozkaz = 1, BladSumyKontrolnej = 2, BladParametrow = 3, BladDanych = 4,
            BladTransakcji = 5, BladSumy = 6;
        private const string Polskie = "ĄąĆćĘęŁłŃńÓóŚśŹźŻż";
        private static readonly byte[] Mazovia =
        {
            0x8F, 0x86, 0x95, 0x8D, 0x90, 0x91, 0x9C, 0x92, 0xA5, 0xA4, 0xA3, 0xA2, 0x98, 0x9E, 0xA0, 0xA6, 0xA1, 0xA7
        };
        private static readonly CultureInfo Liczby = CultureInfo.InvariantCulture;

        private readonly string log;
        private readonly string kodowanie;
        // Rates A..G: 100 is the exempt rate, 101 a rate not in use.
        private readonly decimal[] stawki = { 23, 8, 5, 0, 100, 101, 101 };
        private readonly Dictionary<char, decimal> sprzedazDobowa = new Dictionary<char, decimal>();
        private readonly List<KeyValuePair<DateTime, decimal>> paragony = new List<KeyValuePair<DateTime, decimal>>();
        private readonly List<KeyValuePair<char, decimal>> linie = new List<KeyValuePair<char, decimal>>();
        private bool ostatniRozkazOk = true, transakcja, ostatniaTransakcjaOk = true;
        private int bladNumer, numerParagonu, paragonyDobowe;

        public Drukarka(string log, string kodowanie)
        {
            this.log = log;
            this.kodowanie = kodowanie.ToLowerInvariant();
        }

        public void Zapisz(string linia)
        {
            File.AppendAllText(log, linia + "\n", new UTF8Encoding(false));
            Console.WriteLine(linia);
        }

        /// <summary>ENQ: 0x60 | FSK 8 | CMD 4 | PAR 2 | TRF 1; this stand-in is not fiscalised.</summary>
        public byte Enq()
        {
            return (byte)(0x60 | (ostatniRozkazOk ? 4 : 0) | (transakcja ? 2 : 0) | (ostatniaTransakcjaOk ? 1 : 0));
        }

        /// <summary>DLE: 0x70 | ONL 4 | PE 2 | ERR 1; always on line, with paper.</summary>
        public byte Dle()
        {
            return 0x74;
        }

        private string Tekst(byte[] bajty)
        {
            if (kodowanie == "latin2") return Encoding.GetEncoding(852).GetString(bajty);
            if (kodowanie == "win1250") return Encoding.GetEncoding(1250).GetString(bajty);
            return new string(bajty.Select(b => Array.IndexOf(Mazovia, b) is int i && i >= 0 ? Polskie[i] : (char)b).ToArray());
        }

        private static byte[] Odpowiedz(string tresc)
        {
            List<byte> ramka = new List<byte> { 0x1B, (byte)'P' };
            ramka.AddRange(Encoding.ASCII.GetBytes(tresc));
            ramka.Add(0x1B);
            ramka.Add((byte)'\\');
            return ramka.ToArray();
        }

        /// <summary>
        /// One frame without its ESC P and ESC \: parameters, command, data and the check sum.
        /// Returns the answer to send back, if the command has one.
        /// </summary>
        public byte[] Rozkaz(byte[] tresc)
        {
            int bladPrzed = bladNumer;
            try
            {
                if (tresc.Length < 4)
                    throw new BladDrukarki(BladParametrow);
                byte suma = 0xFF;
                for (int i = 0; i < tresc.Length - 2; i++)
                    suma ^= tresc[i];
                if (Encoding.ASCII.GetString(tresc, tresc.Length - 2, 2) != suma.ToString("X2"))
                    throw new BladDrukarki(BladSumyKontrolnej);
                string tekst = Tekst(tresc.Take(tresc.Length - 2).ToArray());
                int poz = 0;
                while (poz < tekst.Length && (char.IsDigit(tekst[poz]) || tekst[poz] == ';'))
                    poz++;
                if (poz + 2 > tekst.Length)
                    throw new BladDrukarki(BladParametrow);
                int[] p = tekst.Substring(0, poz).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => int.Parse(s, Liczby)).ToArray();
                string rozkaz = tekst.Substring(poz, 2);
                string dane = tekst.Substring(poz + 2);
                if (rozkaz == "#n")
                    return Odpowiedz("1#N" + bladPrzed);
                byte[] odpowiedz = Wykonaj(rozkaz, p, dane);
                ostatniRozkazOk = true;
                bladNumer = 0;
                return odpowiedz;
            }
            catch (Exception ex)
            {
                ostatniRozkazOk = false;
                bladNumer = ex is BladDrukarki bd ? bd.Numer : BladDanych;
                Zapisz("!!! rozkaz odrzucony, błąd " + bladNumer);
                return null;
            }
        }

        private static decimal Kwota(string s)
        {
            return decimal.Parse(s, NumberStyles.Number, Liczby);
        }

        private static string K(decimal kwota)
        {
            return kwota.ToString("0.00", Liczby);
        }

        private byte[] Wykonaj(string rozkaz, int[] p, string dane)
        {
            switch (rozkaz)
            {
                case "$h":
                    if (transakcja) throw new BladDrukarki(BladTransakcji);
                    transakcja = true;
                    linie.Clear();
                    Zapisz("========================================");
                    Zapisz("        PARAGON FISKALNY nr " + (numerParagonu + 1));
                    Zapisz("----------------------------------------");
                    return null;
                case "$l":
                    Linia(p, dane);
                    return null;
                case "$e":
                    Koniec(p, dane);
                    return null;
                case "$r":
                    Zapisz("[metoda rabatu: " + (p.Length > 0 ? p[0] : 0) + "]");
                    return null;
                case "$d":
                    Wyswietlacz(p.Length > 0 ? p[0] : -1, dane);
                    return null;
                case "#r":
                    RaportDobowy(p);
                    return null;
                case "#o":
                    RaportOkresowy(p);
                    return null;
                case "#s":
                    return Odpowiedz("1#X" + string.Concat(stawki.Select(s => K(s) + "/")));
                case "#v":
                    return Odpowiedz("1#vTHERMAL stand-in/1.00");
                default:
                    throw new BladDrukarki(NieznanyRozkaz);
            }
        }

        /// <summary>
        /// Pi;Pr $l name CR quantity CR rate/price/gross/[discount/]: the gross must be quantity
        /// times price to within half a grosz a unit, the rate must be in use.
        /// </summary>
        private void Linia(int[] p, string dane)
        {
            if (!transakcja) throw new BladDrukarki(BladTransakcji);
            if (p.Length < 1) throw new BladDrukarki(BladParametrow);
            string[] czesci = dane.Split('\r');
            if (czesci.Length != 3) throw new BladDrukarki(BladParametrow);
            string nazwa = czesci[0];
            decimal ilosc = Kwota(czesci[1]);
            string[] kwoty = czesci[2].Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            bool rabat = p.Length > 1 && p[1] == 1;
            if (kwoty.Length != (rabat ? 4 : 3) || kwoty[0].Length != 1) throw new BladDrukarki(BladParametrow);
            char ptu = kwoty[0][0];
            decimal cena = Kwota(kwoty[1]), brutto = Kwota(kwoty[2]);
            if (nazwa.Trim().Length == 0 || nazwa.Length > 40 || ilosc <= 0 || cena < 0 ||
                ptu < 'A' || ptu > 'G' || stawki[ptu - 'A'] == 101 ||
                Math.Abs(Math.Round(ilosc * cena, 2) - brutto) > ilosc * 0.005m)
                throw new BladDrukarki(BladDanych);
            decimal wartosc = brutto;
            Zapisz(nazwa);
            Zapisz(("  " + ilosc.ToString("0.###", Liczby) + " x " + K(cena)).PadRight(30) + (K(brutto) + " " + ptu).PadLeft(10));
            if (rabat)
            {
                decimal kwotaRabatu = Kwota(kwoty[3]);
                if (kwotaRabatu <= 0 || kwotaRabatu > brutto) throw new BladDrukarki(BladDanych);
                wartosc = brutto - kwotaRabatu;
                Zapisz("  rabat".PadRight(30) + ("-" + K(kwotaRabatu)).PadLeft(10));
                Zapisz("".PadRight(30) + (K(wartosc) + " " + ptu).PadLeft(10));
            }
            linie.Add(new KeyValuePair<char, decimal>(ptu, wartosc));
        }

        /// <summary>
        /// 0 $e cancels; 1;Pr;Py $e code CR Py lines CR payment/total/ ends the receipt: the total
        /// must be the sum of the lines less Pr percent.
        /// </summary>
        private void Koniec(int[] p, string dane)
        {
            if (!transakcja) throw new BladDrukarki(BladTransakcji);
            if (p.Length < 1) throw new BladDrukarki(BladParametrow);
            if (p[0] == 0)
            {
                transakcja = false;
                ostatniaTransakcjaOk = false;
                Zapisz("           PARAGON ANULOWANY");
                Zapisz("========================================");
                return;
            }
            int rabatProcent = p.Length > 1 ? p[1] : 0, liczbaLinii = p.Length > 2 ? p[2] : 0;
            string[] czesci = dane.Split('\r');
            if (linie.Count == 0 || czesci.Length != liczbaLinii + 2 || czesci[0].Length != 3 || rabatProcent > 99)
                throw new BladDrukarki(BladParametrow);
            string[] kwoty = czesci[czesci.Length - 1].Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (kwoty.Length != 2) throw new BladDrukarki(BladParametrow);
            decimal wplata = Kwota(kwoty[0]), total = Kwota(kwoty[1]);
            decimal suma = linie.Sum(l => l.Value);
            decimal rabat = Math.Round(suma * rabatProcent / 100, 2, MidpointRounding.AwayFromZero);
            if (total != suma - rabat) throw new BladDrukarki(BladSumy);
            Zapisz("----------------------------------------");
            foreach (var grupa in linie.GroupBy(l => l.Key).OrderBy(g => g.Key))
            {
                decimal sprzedaz = grupa.Sum(l => l.Value) * (100 - rabatProcent) / 100;
                Zapisz(("SPRZEDAŻ OPODATK. " + grupa.Key).PadRight(30) + K(sprzedaz).PadLeft(10));
                sprzedazDobowa[grupa.Key] = (sprzedazDobowa.TryGetValue(grupa.Key, out decimal s) ? s : 0) + sprzedaz;
            }
            if (rabat > 0)
                Zapisz(("RABAT " + rabatProcent + "%").PadRight(30) + ("-" + K(rabat)).PadLeft(10));
            Zapisz("SUMA PLN".PadRight(30) + K(total).PadLeft(10));
            Zapisz("GOTÓWKA".PadRight(30) + K(wplata).PadLeft(10));
            if (wplata > total)
                Zapisz("RESZTA".PadRight(30) + K(wplata - total).PadLeft(10));
            for (int i = 1; i <= liczbaLinii; i++)
                Zapisz(czesci[i]);
            numerParagonu++;
            paragonyDobowe++;
            paragony.Add(new KeyValuePair<DateTime, decimal>(DateTime.Today, total));
            Zapisz("kasa " + czesci[0].Substring(0, 1) + " kasjer " + czesci[0].Substring(1) + "  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm", Liczby));
            Zapisz("========================================");
            transakcja = false;
            ostatniaTransakcjaOk = true;
        }

        private void Wyswietlacz(int tryb, string dane)
        {
            if (tryb == 0) Zapisz("[wyświetlacz wyczyszczony]");
            else if (tryb == 1) Zapisz("[szuflada otwarta]");
            else if (tryb == 2) Zapisz("[wyświetlacz: " + dane + "]");
            else if (tryb == 3) Zapisz("[wyświetlacz: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm", Liczby) + "]");
            else throw new BladDrukarki(BladParametrow);
        }

        private static DateTime Data(int[] p, int od)
        {
            return new DateTime(2000 + p[od], p[od + 1], p[od + 2]);
        }

        private void RaportDobowy(int[] p)
        {
            if (p.Length != 3) throw new BladDrukarki(BladParametrow);
            if (transakcja) throw new BladDrukarki(BladTransakcji);
            Zapisz("========================================");
            Zapisz("RAPORT DOBOWY " + Data(p, 0).ToString("yyyy-MM-dd", Liczby));
            decimal razem = 0;
            foreach (var s in sprzedazDobowa.OrderBy(s => s.Key))
            {
                decimal procent = stawki[s.Key - 'A'];
                string nazwa = procent == 100 ? "zw" : K(procent) + "%";
                decimal podatek = procent == 100 ? 0 : Math.Round(s.Value * procent / (100 + procent), 2, MidpointRounding.AwayFromZero);
                Zapisz(("SPRZEDAŻ " + s.Key + " " + nazwa).PadRight(30) + K(s.Value).PadLeft(10));
                Zapisz(("PODATEK " + s.Key).PadRight(30) + K(podatek).PadLeft(10));
                razem += s.Value;
            }
            Zapisz("RAZEM".PadRight(30) + K(razem).PadLeft(10));
            Zapisz("PARAGONY".PadRight(30) + paragonyDobowe.ToString().PadLeft(10));
            Zapisz("========================================");
            sprzedazDobowa.Clear();
            paragonyDobowe = 0;
        }

        private void RaportOkresowy(int[] p)
        {
            if (p.Length != 6) throw new BladDrukarki(BladParametrow);
            DateTime od = Data(p, 0), doDnia = Data(p, 3);
            if (od > doDnia) throw new BladDrukarki(BladDanych);
            var wOkresie = paragony.Where(x => x.Key >= od && x.Key <= doDnia).ToList();
            Zapisz("========================================");
            Zapisz("RAPORT OKRESOWY " + od.ToString("yyyy-MM-dd", Liczby) + " - " + doDnia.ToString("yyyy-MM-dd", Liczby));
            Zapisz("PARAGONY".PadRight(30) + wOkresie.Count.ToString().PadLeft(10));
            Zapisz("RAZEM".PadRight(30) + K(wOkresie.Sum(x => x.Value)).PadLeft(10));
            Zapisz("========================================");
        }

        private sealed class BladDrukarki : Exception
        {
            public BladDrukarki(int numer) { Numer = numer; }
            public int Numer { get; }
        }
    }
}
