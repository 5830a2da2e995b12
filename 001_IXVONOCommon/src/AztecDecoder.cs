/*
 * Turns a base64 text into an AztecData object in four stages. DecodeValue trims the text to a
 * multiple of four characters, base64-decodes it and reads a two-byte output length from the
 * header. CustomDecoder then rebuilds the payload from a stream of flag bits, literal bytes and
 * back-references into its own output. The payload is read as UTF-16 text and split on '|', and
 * WriteXml picks a field layout by piece count and builds indented XML. ParseXML2Data loads that
 * XML through a DataSet and copies each present column into the matching property, and the
 * decoding methods are static and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace IXVONO.Common
{
    public class AztecDecoder
    {
        /// <summary>
        /// Runs the whole pipeline for one input, and any failure surfaces as an exception:
        /// FormatException from base64 decoding, a plain Exception for a bad byte count or piece
        /// count, or whatever later steps throw. The returned object also carries the intermediate
        /// XML in its XML property.
        /// </summary>
        public static AztecData DecodeValue(string baseCode)
        {
            byte[] bytes;
            // The catch rethrows unchanged, so the exception from Convert.FromBase64String reaches
            // the caller with its original stack trace.
            try
            {
                bytes = DecodeBase64(baseCode);
            }
            catch
            {
                throw;
            }
            //Undecoded bytes format: 
            //  Bytes 0&1 - Length of decoded data (reversed)
            //  Bytes 2&3 - skipped
            //  Bytes 4+ - Encoded data

            if (bytes.Length < 5 || bytes.Length > 1048576)
            {
                // Fewer than 5 bytes cannot hold the four header bytes plus any data, and more
                // than 1048576 bytes are refused too; both throw before any buffer is sized.
                throw new Exception("Błędny kod Aztec");
            }

            // The output length is stored little-endian in bytes 0 and 1: bytes 0x34, 0x12 give
            // 0x1234, that is 4660, so the value ranges from 0 to 65535.
            var textLength = (bytes[1] << 8) + bytes[0];
            // Drops the four header bytes so CustomDecoder sees only the compressed stream,
            // starting at index 0.
            bytes = CutFirstFour(bytes);

            // The new buffer is zero-filled, so if the decoder stops early the unwritten tail
            // stays zero and becomes '\0' characters in the text below.
            var decodedBytes = new byte[textLength];
            CustomDecoder(bytes, (uint)bytes.Length, decodedBytes, (uint)textLength);

            // Encoding.Unicode is UTF-16 little-endian with two bytes per character, so a
            // textLength of 4660 yields 2330 characters.
            string decodedText = Encoding.Unicode.GetString(decodedBytes);
            // Split yields one more piece than there are '|' separators, so 44 separators give the
            // 45 pieces that WriteXml accepts for its shorter layout.
            string[] cutedData = decodedText.Split('|');
            string xmlDataString = string.Empty;
            xmlDataString = WriteXml(cutedData, xmlDataString);

            return ParseXML2Data(xmlDataString);
        }

        private static string WriteXml(string[] cutedData, string xmlData)
        {
            var parameters = new List<Parameter>();
            // Only piece counts of exactly 45 and 67 are accepted, and any other count throws
            // before XML is built. Because of this, every Position in the chosen list is a valid
            // index into cutedData.
            if (cutedData.Length == 45)
            {
                parameters = Make44List();
            }
            else if (cutedData.Length == 67)
            {
                parameters = Make66List();
            }
            else
            {
                throw new Exception(@"Nieprawidłowy format zdekodowanych danych");
            }

            var xmlDocument = new XmlDocument();
            // AppendChild returns the node it added, so the cast yields the new root element named
            // Dane; each parameter element is then appended under it in list order.
            var root = (XmlElement)xmlDocument.AppendChild(xmlDocument.CreateElement("Dane"));
            foreach (var param in parameters)
            {
                XmlElement key = (XmlElement)root.AppendChild(xmlDocument.CreateElement(param.Name));
                // An empty piece or the text "---" still creates the element but leaves it without
                // text, so ParseXML2Data finds the column and reads an empty string.
                if (cutedData[param.Position] != string.Empty && cutedData[param.Position] != "---")
                {
                    // The suffix is appended to the raw text with no separator: a piece "1500"
                    // with suffix "kg" becomes "1500kg".
                    key.InnerText = cutedData[param.Position] + param.Suffix;
                }
            }
            xmlData = ToIndentedString(xmlDocument);
            return xmlData;
        }

        /// <summary>
        /// Reports UTF-8 as its Encoding instead of the UTF-16 that StringWriter reports by
        /// default; the XML writer uses this value for any encoding declaration it writes.
        /// </summary>
        class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding => Encoding.UTF8;
        }
        
        /// <summary>
        /// Writes the document with indentation into an in-memory string; the result is an ordinary
        /// .NET string whatever encoding the declaration names.
        /// </summary>
        static string ToIndentedString(XmlDocument doc)
        {
            var sw = new Utf8StringWriter();
            var xw = new XmlTextWriter(sw) { Formatting = Formatting.Indented };
            doc.Save(xw);
            return sw.ToString();
        }

        /// <summary>
        /// Describes one field: the element name to emit, the index of its piece in the split text,
        /// and text appended after a non-empty value.
        /// </summary>
        private struct Parameter
        {
            public string Name;
            public int Position;
            public string Suffix;

            /// <summary>
            /// Chains to the three-argument constructor with an empty suffix, so the value is
            /// copied as it stands.
            /// </summary>
            public Parameter(string name, int position) : this(name, position, string.Empty)
            { }

            public Parameter(string name, int position, string suffix)
            {
                Name = name;
                Position = position;
                Suffix = suffix;
            }
        }
        
        /// <summary>
        /// Cuts the text down to whole four-character groups before decoding, so extra trailing
        /// characters are dropped and not padded.
        /// </summary>
        private static byte[] DecodeBase64(string text)
        {
            if (text.Length % 4 > 0)
            {
                // Remove(startIndex) drops everything from that index on: a 10-character text
                // loses its last 2 characters and the first 8 are decoded.
                text = text.Remove(text.Length - (text.Length % 4));
            }
          
            try
            {
                return Convert.FromBase64String(text);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a new array without the first four bytes; the length check in DecodeValue
        /// ensures at least five bytes, so the result holds at least one.
        /// </summary>
        private static byte[] CutFirstFour(byte[] bytes)
        {
            var InputData = new byte[bytes.Length - 4];
            Array.Copy(bytes, 4, InputData, 0, bytes.Length - 4);
            return InputData;
        }

        /// <summary>
        /// Layout for 67 pieces, where each entry names an XML element and the piece index that
        /// holds its value. These element names are what ParseXML2Data looks up, so a name changed
        /// here must change there too. Pieces at indexes not listed are not written to the XML.
        /// </summary>
        private static List<Parameter> Make66List()
        {
            var names = new List<Parameter>();
            names.Add(new Parameter("Numer_DR", 1));
            names.Add(new Parameter("Rodzaj_pojazdu", 54));
            names.Add(new Parameter("Przeznaczenie", 55));
            names.Add(new Parameter("Rok_produkcji", 56));
            names.Add(new Parameter("Dopuszczalna_ladownosc", 57, "kg"));
            names.Add(new Parameter("Dopuszczalny_nacisk_na_os", 58, "kN"));
            names.Add(new Parameter("Numer_karty_pojazdu", 59));
            names.Add(new Parameter("F.1", 38, "kg"));
            names.Add(new Parameter("F.2", 39, "kg"));
            names.Add(new Parameter("F.3", 40, "kg"));
            names.Add(new Parameter("G", 41, "kg"));
            names.Add(new Parameter("J", 42));
            names.Add(new Parameter("K", 43));
            names.Add(new Parameter("L", 44));
            names.Add(new Parameter("O.1", 45, "kg"));
            names.Add(new Parameter("O.2", 46, "kg"));
            names.Add(new Parameter("P.1", 48, "cm3"));
            names.Add(new Parameter("P.2", 49, "KW"));
            names.Add(new Parameter("P.3", 50));
            names.Add(new Parameter("Q", 47, "KW/kg"));
            names.Add(new Parameter("S.1", 52));
            names.Add(new Parameter("S.2", 53));
            names.Add(new Parameter("Organ_wydajacy1", 3));
            names.Add(new Parameter("Organ_wydajacy2", 4));
            names.Add(new Parameter("Organ_wydajacy3", 5));
            names.Add(new Parameter("Organ_wydajacy4", 6));
            names.Add(new Parameter("A", 7));
            names.Add(new Parameter("D1", 8));
            names.Add(new Parameter("D2", 9));
            names.Add(new Parameter("D3", 10));
            names.Add(new Parameter("D4", 11));
            names.Add(new Parameter("D5", 12));
            names.Add(new Parameter("E", 13));
            names.Add(new Parameter("B", 51));
            names.Add(new Parameter("I", 14));
            names.Add(new Parameter("H", 15));
            names.Add(new Parameter("Posiadacz_Dowodu", 16));
            names.Add(new Parameter("Posiadacz_Imie", 17));
            names.Add(new Parameter("Posiadacz_Nazwisko", 18));
            names.Add(new Parameter("Posiadacz_Pesel", 20));
            names.Add(new Parameter("Posiadacz_Kod", 21));
            names.Add(new Parameter("Posiadacz_Gmina", 22));
            names.Add(new Parameter("Posiadacz_Miasto", 23));
            names.Add(new Parameter("Posiadacz_Ulica", 24));
            names.Add(new Parameter("Posiadacz_Dom", 25));
            names.Add(new Parameter("Posiadacz_Klatka", 26));
            names.Add(new Parameter("Wlasciciel_Dowodu", 27));
            names.Add(new Parameter("Wlasciciel_Imie", 28));
            names.Add(new Parameter("Wlasciciel_Nazwisko", 29));
            names.Add(new Parameter("Wlasciciel_Pesel", 31));
            names.Add(new Parameter("Wlasciciel_Kod", 32));
            names.Add(new Parameter("Wlasciciel_Gmina", 33));
            names.Add(new Parameter("Wlasciciel_Miasto", 34));
            names.Add(new Parameter("Wlasciciel_Ulica", 35));
            names.Add(new Parameter("Wlasciciel_Dom", 36));
            names.Add(new Parameter("Wlasciciel_Klatka", 37));
            names.Add(new Parameter("Identyfikator_ITS", 60));
            names.Add(new Parameter("Rodzaj_pojazdu_kod_ITS", 61));
            names.Add(new Parameter("Podrodzaj_pojazdu_kod_ITS", 62));
            names.Add(new Parameter("Przeznaczenie_pojazdu_kod_ITS", 63));
            return names;
        }

        /// <summary>
        /// Layout for 45 pieces. Unlike the 67-piece layout, each holder's address is a single
        /// piece (Posiadacz_Adres, Wlasciciel_Adres). It has no Imie, Nazwisko, Kod, Gmina, Miasto,
        /// Ulica, Dom or Klatka fields, and Identyfikator_ITS is its only ITS field.
        /// </summary>
        private static List<Parameter> Make44List()
        {
            var names = new List<Parameter>();
            names.Add(new Parameter("Numer_DR", 0));
            names.Add(new Parameter("Rodzaj_pojazdu", 37));
            names.Add(new Parameter("Przeznaczenie", 38));
            names.Add(new Parameter("Rok_produkcji", 39));
            names.Add(new Parameter("Dopuszczalna_ladownosc", 40, "kg"));
            names.Add(new Parameter("Dopuszczalny_nacisk_na_os", 41, "kN"));
            names.Add(new Parameter("Numer_karty_pojazdu", 42));
            names.Add(new Parameter("F.1", 20, "kg"));
            names.Add(new Parameter("F.2", 21, "kg"));
            names.Add(new Parameter("F.3", 22, "kg"));
            names.Add(new Parameter("G", 23, "kg"));
            names.Add(new Parameter("J", 24));
            names.Add(new Parameter("K", 25));
            names.Add(new Parameter("L", 26));
            names.Add(new Parameter("O.1", 27, "kg"));
            names.Add(new Parameter("O.2", 28, "kg"));
            names.Add(new Parameter("P.1", 30, "cm3"));
            names.Add(new Parameter("P.2", 31, "KW"));
            names.Add(new Parameter("P.3", 32));
            names.Add(new Parameter("Q", 29, "KW/kg"));
            names.Add(new Parameter("S.1", 35));
            names.Add(new Parameter("S.2", 36));
            names.Add(new Parameter("Organ_wydajacy1", 1));
            names.Add(new Parameter("Organ_wydajacy2", 2));
            names.Add(new Parameter("Organ_wydajacy3", 3));
            names.Add(new Parameter("Organ_wydajacy4", 4));
            names.Add(new Parameter("A", 5));
            names.Add(new Parameter("D1", 6));
            names.Add(new Parameter("D2", 7));
            names.Add(new Parameter("D3", 8));
            names.Add(new Parameter("D4", 9));
            names.Add(new Parameter("D5", 10));
            names.Add(new Parameter("E", 11));
            names.Add(new Parameter("B", 34));
            names.Add(new Parameter("I", 12));
            names.Add(new Parameter("H", 13));
            names.Add(new Parameter("Posiadacz_Dowodu", 14));
            names.Add(new Parameter("Posiadacz_Pesel", 15));
            names.Add(new Parameter("Posiadacz_Adres", 16));
            names.Add(new Parameter("Wlasciciel_Dowodu", 17));
            names.Add(new Parameter("Wlasciciel_Pesel", 18));
            names.Add(new Parameter("Wlasciciel_Adres", 19));
            names.Add(new Parameter("Identyfikator_ITS", 43));
            return names;
        }
        
        /// <summary>
        /// Reads the XML back through a DataSet, whose schema inference turns the flat Dane element
        /// into Tables[0] with one row, one column per child element. Each property is filled only
        /// when its column exists, because the two layouts emit different element sets. Properties
        /// whose element is absent stay null, while elements without text give an empty string.
        /// </summary>
        private static AztecData ParseXML2Data(string xml)
        {
            DataSet dSet = new DataSet();
            dSet.ReadXml(new StringReader(xml));
            DataTable table = dSet.Tables[0];
            DataRow row = table.Rows[0];

            var result = new AztecData();

            // Keeps the full indented XML alongside the parsed fields.
            result.XML = xml;
            if (table.Columns.Contains("Numer_DR"))
            {
                result.Numer_DR = row["Numer_DR"].ToString();
            }
            if (table.Columns.Contains("Rodzaj_pojazdu"))
            {
                result.Rodzaj_pojazdu = row["Rodzaj_pojazdu"].ToString();
            }
            if (table.Columns.Contains("Przeznaczenie"))
            {
                result.Przeznaczenie = row["Przeznaczenie"].ToString();
            }
            if (table.Columns.Contains("Rok_produkcji"))
            {
                result.Rok_produkcji = row["Rok_produkcji"].ToString();
            }
            if (table.Columns.Contains("Dopuszczalna_ladownosc"))
            {
                result.Dopuszczalna_ladownosc = row["Dopuszczalna_ladownosc"].ToString();
            }
            if (table.Columns.Contains("Dopuszczalny_nacisk_na_os"))
            {
                result.Dopuszczalny_nacisk_na_os = row["Dopuszczalny_nacisk_na_os"].ToString();
            }
            if (table.Columns.Contains("Numer_karty_pojazdu"))
            {
                result.Numer_karty_pojazdu = row["Numer_karty_pojazdu"].ToString();
            }
            // From here the short element codes are mapped to their longer property names, for
            // example F.1 to MaksymalnaMasa_F1.
            if (table.Columns.Contains("F.1"))
            {
                result.MaksymalnaMasa_F1 = row["F.1"].ToString();
            }
            if (table.Columns.Contains("F.2"))
            {
                result.MaksymalnaMasa_F2 = row["F.2"].ToString();
            }
            if (table.Columns.Contains("F.3"))
            {
                result.MaksymalnaMasa_F3 = row["F.3"].ToString();
            }
            if (table.Columns.Contains("G"))
            {
                result.MasaWlasna_G = row["G"].ToString();
            }
            if (table.Columns.Contains("J"))
            {
                result.KategoriaPojazdu_J = row["J"].ToString();
            }
            if (table.Columns.Contains("K"))
            {
                result.NumerHomologacjiTypu_K = row["K"].ToString();
            }
            if (table.Columns.Contains("L"))
            {
                result.LiczbaOsi_L = row["L"].ToString();
            }
            if (table.Columns.Contains("O.1"))
            {
                result.MaksymalnaMasaPrzyczepy_O1 = row["O.1"].ToString();
            }
            if (table.Columns.Contains("O.2"))
            {
                result.MaksymalnaMasaPrzyczepy_O2 = row["O.2"].ToString();
            }
            if (table.Columns.Contains("P.1"))
            {
                result.DaneSilnika_P1 = row["P.1"].ToString();
            }
            if (table.Columns.Contains("P.2"))
            {
                result.DaneSilnika_P2 = row["P.2"].ToString();
            }
            if (table.Columns.Contains("P.3"))
            {
                result.DaneSilnika_P3 = row["P.3"].ToString();
            }
            if (table.Columns.Contains("Q"))
            {
                result.StosunekMocyDoCiezaru_Q = row["Q"].ToString();
            }
            if (table.Columns.Contains("S.1"))
            {
                result.LiczbaMiejsc_S1 = row["S.1"].ToString();
            }
            if (table.Columns.Contains("S.2"))
            {
                result.LiczbaMiejsc_S2 = row["S.2"].ToString();
            }
            if (table.Columns.Contains("Organ_wydajacy1"))
            {
                result.Organ_wydajacy1 = row["Organ_wydajacy1"].ToString();
            }
            if (table.Columns.Contains("Organ_wydajacy2"))
            {
                result.Organ_wydajacy2 = row["Organ_wydajacy2"].ToString();
            }
            if (table.Columns.Contains("Organ_wydajacy3"))
            {
                result.Organ_wydajacy3 = row["Organ_wydajacy3"].ToString();
            }
            if (table.Columns.Contains("Organ_wydajacy4"))
            {
                result.Organ_wydajacy4 = row["Organ_wydajacy4"].ToString();
            }
            if (table.Columns.Contains("A"))
            {
                result.NumerRejestracyjny_A = row["A"].ToString();
            }
            if (table.Columns.Contains("D1"))
            {
                result.DanePojazdu_D1 = row["D1"].ToString();
            }
            if (table.Columns.Contains("D2"))
            {
                result.DanePojazdu_D2 = row["D2"].ToString();
            }
            if (table.Columns.Contains("D3"))
            {
                result.DanePojazdu_D3 = row["D3"].ToString();
            }
            if (table.Columns.Contains("D4"))
            {
                result.DanePojazdu_D4 = row["D4"].ToString();
            }
            if (table.Columns.Contains("D5"))
            {
                result.DanePojazdu_D5 = row["D5"].ToString();
            }
            if (table.Columns.Contains("E"))
            {
                result.NumerIdentyfikacyjny_E = row["E"].ToString();
            }
            if (table.Columns.Contains("B"))
            {
                result.DataPierwszejRejestracji_B = row["B"].ToString();
            }
            if (table.Columns.Contains("I"))
            {
                result.DataWydaniaDowodu_I = row["I"].ToString();
            }
            if (table.Columns.Contains("H"))
            {
                result.WaznoscDowodu_H = row["H"].ToString();
            }
            if (table.Columns.Contains("Posiadacz_Dowodu"))
            {
                result.Posiadacz_Dowodu = row["Posiadacz_Dowodu"].ToString();
            }
            if (table.Columns.Contains("Posiadacz_Imie"))
            {
                result.Posiadacz_Imie = row["Posiadacz_Imie"].ToString();
            }
            if (table.Columns.Contains("Posiadacz_Nazwisko"))
            {
                result.Posiadacz_Nazwisko = row["Posiadacz_Nazwisko"].ToString();
            }
            if (table.Columns.Contains("Posiadacz_Pesel"))
            {
                result.Posiadacz_Pesel = row["Posiadacz_Pesel"].ToString();
            }
            if (table.Columns.Contains("Posiadacz_Kod"))
            {
                result.Posiadacz_Kod = row["Posiadacz_Kod"].ToString();
            }
            if (table.Columns.Contains("Posiadacz_Gmina"))
            {
                result.Posiadacz_Gmina = row["Posiadacz_Gmina"].ToString();
            }
            if (table.Columns.Contains("Posiadacz_Miasto"))
            {
                result.Posiadacz_Miasto = row["Posiadacz_Miasto"].ToString();
            }
            if (table.Columns.Contains("Posiadacz_Ulica"))
            {
                result.Posiadacz_Ulica = row["Posiadacz_Ulica"].ToString();
            }
            if (table.Columns.Contains("Posiadacz_Dom"))
            {
                result.Posiadacz_Dom = row["Posiadacz_Dom"].ToString();
            }
            if (table.Columns.Contains("Posiadacz_Klatka"))
            {
                result.Posiadacz_Klatka = row["Posiadacz_Klatka"].ToString();
            }
            if (table.Columns.Contains("Wlasciciel_Dowodu"))
            {
                result.Wlasciciel_Dowodu = row["Wlasciciel_Dowodu"].ToString();
            }
            if (table.Columns.Contains("Wlasciciel_Imie"))
            {
                result.Wlasciciel_Imie = row["Wlasciciel_Imie"].ToString();
            }
            if (table.Columns.Contains("Wlasciciel_Nazwisko"))
            {
                result.Wlasciciel_Nazwisko = row["Wlasciciel_Nazwisko"].ToString();
            }
            if (table.Columns.Contains("Wlasciciel_Pesel"))
            {
                result.Wlasciciel_Pesel = row["Wlasciciel_Pesel"].ToString();
            }
            if (table.Columns.Contains("Wlasciciel_Kod"))
            {
                result.Wlasciciel_Kod = row["Wlasciciel_Kod"].ToString();
            }
            if (table.Columns.Contains("Wlasciciel_Gmina"))
            {
                result.Wlasciciel_Gmina = row["Wlasciciel_Gmina"].ToString();
            }
            if (table.Columns.Contains("Wlasciciel_Miasto"))
            {
                result.Wlasciciel_Miasto = row["Wlasciciel_Miasto"].ToString();
            }
            if (table.Columns.Contains("Wlasciciel_Ulica"))
            {
                result.Wlasciciel_Ulica = row["Wlasciciel_Ulica"].ToString();
            }
            if (table.Columns.Contains("Wlasciciel_Dom"))
            {
                result.Wlasciciel_Dom = row["Wlasciciel_Dom"].ToString();
            }
            if (table.Columns.Contains("Wlasciciel_Klatka"))
            {
                result.Wlasciciel_Klatka = row["Wlasciciel_Klatka"].ToString();
            }
            if (table.Columns.Contains("Identyfikator_ITS"))
            {
                result.Identyfikator_ITS = row["Identyfikator_ITS"].ToString();
            }
            if (table.Columns.Contains("Rodzaj_pojazdu_kod_ITS"))
            {
                result.Rodzaj_pojazdu_kod_ITS = row["Rodzaj_pojazdu_kod_ITS"].ToString();
            }
            if (table.Columns.Contains("Podrodzaj_pojazdu_kod_ITS"))
            {
                result.Podrodzaj_pojazdu_kod_ITS = row["Podrodzaj_pojazdu_kod_ITS"].ToString();
            }
            if (table.Columns.Contains("Przeznaczenie_pojazdu_kod_ITS"))
            {
                result.Przeznaczenie_pojazdu_kod_ITS = row["Przeznaczenie_pojazdu_kod_ITS"].ToString();
            }
            if (table.Columns.Contains("Posiadacz_Adres"))
            {
                result.Posiadacz_Adres = row["Posiadacz_Adres"].ToString();
            }
            if (table.Columns.Contains("Wlasciciel_Adres"))
            {
                result.Wlasciciel_Adres = row["Wlasciciel_Adres"].ToString();
            }
            

            return result;
        }

        /// <summary>
        /// Expands a compressed stream into OutputData and returns a status. It returns 0 when the
        /// end marker is met with all input consumed and 5 when input remains after it. It returns
        /// 1 when input runs out, 2 when the output size limit is hit, and 3 for a too-large number
        /// or an offset reaching before the start of the output. Flag bits are read one at a time
        /// from bytes interleaved in the same input with whole literal and offset bytes.
        /// </summary>
        private static int CustomDecoder(byte[] InputData, uint InputSize, byte[] OutputData, uint lpdwOutputSize)
        {
            // ebp is the bit buffer. Its bit 8 is the current flag bit. ebx keeps the last match
            // offset, and matchLength holds the length while it is built.
            uint esi, eax, edi, ebp, ebx, outputIndex;
            uint matchLength = 0;
            // inputStartIndex stays 0 throughout, so every sum with it equals the other operand;
            // outputStartIndex counts bytes written and is therefore also the next write position.
            uint inputStartIndex = 0;
            uint inputIndex = 0;
            uint outputSize = lpdwOutputSize;
            uint outputStartIndex = 0;
            // The last offset starts at 1, so a reuse code before any explicit offset copies from
            // the byte just written.
            ebx = 1;
            // A zero bit buffer has no bits left, which makes the first flag read load a byte from
            // the input.
            ebp = 0;

            // Each pass handles a run of literal bytes followed by one back-reference, and only
            // the end marker breaks out.
            while (true)                                                        // Prolog start
            {
                outputIndex = inputStartIndex + outputStartIndex;
                // Here edi is the input position of the next literal byte. It advances with
                // inputIndex, including when a flag byte is loaded, so literal and flag bytes are
                // taken in stream order.
                edi = inputIndex + inputStartIndex;                                     
                // The first pass of the do-loop skips the literal copy so that a flag bit is read
                // first; after that, each 1 flag copies one literal byte before the next flag is
                // read.
                bool stopWhile = true;
                do
                {
                    if (!stopWhile)
                    {
                        // Input and output limits are checked before every literal, returning 1 or
                        // 2 with the output written so far left in place.
                        if (inputIndex >= InputSize)                            // while not input data end
                        {
                            lpdwOutputSize = outputStartIndex;
                            return 1;
                        }
                        if (outputStartIndex >= outputSize)
                        {
                            lpdwOutputSize = outputStartIndex;
                            return 2;                                           // return error code 2
                        }

                        esi = outputIndex;
                        eax = InputData[edi];
                        edi++;
                        inputIndex++;
                        OutputData[esi] = (byte)eax;
                        outputStartIndex++;
                        outputIndex++;
                    }
                    stopWhile = false;

                    // Flag bits come most significant bit first. Loading byte 0xA0 sets the buffer
                    // to 0x141 (byte * 2 + 1), whose bit 8 holds the first flag, 1. Each shift
                    // then moves the next bit into bit 8 and the appended 1 upward. After seven
                    // shifts that 1 sits in bit 7 with the low seven bits zero, so the next read
                    // loads a fresh byte.
                    if ((ebp & 127) != 0)
                    {
                        eax = ebp * 2;
                    }
                    else
                    {
                        eax = inputIndex;
                        esi = inputStartIndex;
                        inputIndex++;
                        // Keeps edi in step with inputIndex, so the next literal is taken from
                        // after this flag byte and not from it.
                        edi++;
                        eax = InputData[esi + eax];

                        eax = eax * 2 + 1;
                    }

                    ebp = eax;
                    eax = eax >> 8;
                } while ((eax & 1) != 0);

                // From here edi holds the variable-length number that selects either an offset or
                // the reuse code; it starts at 1 and grows by whole bits.
                edi = 1;

                while (true)
                {
                    if ((ebp & 127) != 0)
                    {
                        eax = ebp * 2;
                    }
                    else
                    {
                        eax = inputIndex;
                        esi = inputStartIndex;
                        inputIndex++;
                        eax = InputData[esi + eax];
                        eax = eax * 2 + 1;
                    }

                    ebp = eax;
                    // Appends one data bit, so edi becomes 2 * edi + bit.
                    edi+= edi;
                    eax = (eax >> 8 & 1) + edi;
                    edi = eax;
                    if (inputIndex >= InputSize)
                    {
                        lpdwOutputSize = outputStartIndex;
                        return 1;
                    }

                    // Above 16777218 the later (edi - 3) * 256 would wrap past uint.MaxValue, so
                    // larger numbers are rejected with 3.
                    if (edi> 16777218)
                    {
                        lpdwOutputSize = outputStartIndex;
                        return 3;
                    }

                    // A 1 stop bit ends the number; a 0 stop bit means another round.
                    if ((ebp & 127) != 0)
                    {
                        eax = ebp * 2;
                    }
                    else
                    {                                                       //read
                        eax = inputIndex;
                        esi = inputStartIndex;
                        inputIndex++;
                        eax = InputData[esi + eax];

                        eax = eax * 2 + 1;
                    }

                    ebp = eax;
                    eax = eax >> 8;

                    if ((eax & 1) != 0)
                    {
                        break;
                    }

                    if ((ebp & 127) != 0)
                    {
                        eax = ebp * 2;
                    }
                    else
                    {
                        eax = inputIndex;
                        esi = inputStartIndex;
                        inputIndex++;
                        eax = InputData[esi + eax];
                        eax = eax * 2 + 1;
                    }

                    ebp = eax;
                    // On continuing, the number is decremented before the next data bit is
                    // appended, and the loop then appends one more bit. For example, bits 0, 0, 1,
                    // 0, 1 (the second and fifth are stop bits) give 1, 2, 3, 6.
                    edi--;
                    eax = eax >> 8;
                    edi+= edi;
                    eax = (eax & 1) + edi;
                    edi = eax;
                }

                // A number of exactly 2, the smallest the loop produces, reuses the previous
                // offset from ebx; the next bit alone sets matchLength to 0 or 1 and picks the
                // length path below.
                if (edi== 2)
                {
                    edi = ebx;
                    if ((ebp & 127) != 0)
                    {
                        eax = ebp * 2;
                    }
                    else
                    {
                        eax = inputIndex;
                        esi = inputStartIndex;
                        inputIndex++;
                        eax = InputData[esi + eax];
                        eax = eax * 2 + 1;
                    }

                    ebp = eax;
                    eax = eax >> 8 & 1;
                    matchLength = eax;
                }
                else
                {
                    if (inputIndex >= InputSize)
                    {
                        lpdwOutputSize = outputStartIndex;
                        return 1;
                    }

                    // Any other number is at least 3. Its value less 3 forms the high part and the
                    // next input byte the low eight bits, so number 4 with byte 10 gives 266.
                    eax = inputStartIndex;
                    edi = edi - 3;
                    edi = edi * 256;

                    eax = InputData[eax + inputIndex];
                    inputIndex++;

                    edi = edi + eax;
                    // Only number 16777218 with byte 255 reaches uint.MaxValue (16777215 * 256 +
                    // 255), which acts as the end-of-stream marker and leaves the outer loop.
                    if (edi == uint.MaxValue)
                    {
                        break;
                    }

                    // The inverted low bit becomes matchLength and the remaining bits become the
                    // offset less one, so 266 gives matchLength 1 and offset 134. The offset is
                    // stored in ebx for later reuse codes, which keeps it at least 1.
                    eax = (edi ^ 1) & 1;
                    edi = edi >> 1;
                    matchLength = eax;
                    edi++;
                    ebx = edi;
                }

                // There are three length paths. A nonzero matchLength reads one bit for a length
                // of 1 or 2. Otherwise a 1 bit gives 3 or 4 from one more bit, and a 0 bit starts
                // the open-ended number below.
                if (matchLength != 0)
                {
                    if ((ebp & 127) != 0)
                    {
                        eax = ebp * 2;
                    }
                    else
                    {
                        eax = inputIndex;
                        esi = inputStartIndex;
                        inputIndex++;
                        eax = InputData[esi + eax];
                        eax = eax * 2 + 1;
                    }

                    ebp = eax;
                    eax = eax >> 8 & 1;
                    eax++;
                    matchLength = eax;
                    
                }
                else
                {
                    if ((ebp & 127) != 0)
                    {
                        eax = ebp * 2;
                    }
                    else
                    {
                        eax = inputIndex;
                        esi = inputStartIndex;
                        inputIndex++;
                        eax = InputData[esi + eax];
                        eax = eax * 2 + 1;
                        
                    }

                    ebp = eax;
                    eax = eax >> 8;
                    if ((eax & 1) != 0)
                    {
                        if ((ebp & 127) != 0)
                        {
                            eax = ebp * 2;
                        }
                        else
                        {
                            eax = inputIndex;
                            esi = inputStartIndex;
                            inputIndex++;
                            eax = InputData[esi + eax];
                            eax = eax * 2 + 1;
                            
                        }

                        ebp = eax;
                        eax = (eax >> 8 & 1) + 3;
                        matchLength = eax;
                        
                    }
                    else
                    {
                        // The number starts at 1 (matchLength is 0 here), and each round appends
                        // one data bit until a 1 stop bit. Data bit 1 followed by stop bit 1 gives
                        // 3, which becomes matchLength 6 after the +3 below.
                        matchLength++;
                        do
                        {
                            if ((ebp & 127) != 0)
                            {
                                eax = ebp * 2;
                            }
                            else
                            {
                                eax = inputIndex;
                                esi = inputStartIndex;
                                inputIndex++;
                                eax = InputData[esi + eax];
                                eax = eax * 2 + 1;
                                
                            }

                            ebp = eax;
                            esi = matchLength;
                            eax = eax >> 8;
                            esi += esi;
                            eax = eax & 1;
                            eax += esi;
                            matchLength = eax;

                            if (inputIndex >= InputSize)
                            { 
                                lpdwOutputSize = outputStartIndex;
                                return 1;
                            }

                            eax = matchLength;
                            // Rejecting a length at or above the output size also keeps this loop
                            // from growing without bound on a long run of 0 stop bits.
                            if (eax >= outputSize)
                            {
                                lpdwOutputSize = outputStartIndex;
                                return 2;
                            }

                            if ((ebp & 127) != 0)
                            {
                                eax = ebp * 2;
                            }
                            else
                            {
                                eax = inputIndex;
                                esi = inputStartIndex;
                                inputIndex++;
                                eax = InputData[esi + eax];
                                eax = eax * 2 + 1;
                                
                            }

                            ebp = eax;
                            eax = eax >> 8;
                        } while ((eax & 1) == 0);

                        // The +3 puts lengths from this path at 5 or more, above the 3 or 4 of the
                        // shorter path.
                        matchLength += 3;

                    }
                }

                // Offsets above 1280 add one to the length, so offset 2000 with matchLength 3
                // copies 5 bytes in total.
                if (edi > 1280)
                {
                    eax = 1;
                }
                else
                {
                    eax = 0;
                }

                matchLength += (eax & 1);
                eax = matchLength;
                eax += outputStartIndex;
                if (eax > outputSize)
                {
                    lpdwOutputSize = outputStartIndex;
                    return 2;
                }

                // An offset larger than the bytes written would point before OutputData[0], so
                // decoding ends with 3.
                if (outputStartIndex < edi)
                {
                    lpdwOutputSize = outputStartIndex;
                    return 3;
                }
                // The source starts offset bytes behind the write position, so offset 1 repeats
                // the last byte written.
                eax = inputStartIndex + outputStartIndex;
                eax -= edi;
                edi = eax;
                eax = inputStartIndex;
                outputIndex = eax + outputStartIndex;
                eax = OutputData[edi];
                edi++;
                outputStartIndex++;
                OutputData[outputIndex] = (byte)eax;

                // Together with the byte above, matchLength+1 bytes are copied in total.
                do
                {
                    // Bytes are copied one at a time, so the source may overlap bytes written by
                    // this same copy. With "ab" written, offset 2 and matchLength 3 append a, b,
                    // a, b, giving "ababab".
                    outputIndex = inputStartIndex + outputStartIndex;
                    eax = OutputData[edi];
                    edi++;
                    outputStartIndex++;
                    OutputData[outputIndex] = (byte)eax;
                    matchLength--;
                } while (matchLength != 0);
            }
            lpdwOutputSize = outputStartIndex;

            // After the end marker, 0 means the input was consumed exactly, 5 means bytes follow
            // the marker, and 1 is returned otherwise.
            if (inputIndex == InputSize)
            {
                return 0;
            }
            else if (inputIndex < InputSize)
            {
                return 5;
            }
            return 1;
        }
    }
}
