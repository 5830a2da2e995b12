using System;
using System.IO;
using IXVONO.Common;
using Xunit;

namespace Tests
{
    // Payloads in tests/data/001_IXVONOCommon: the '|'-separated certificate text as UTF-16LE,
    // compressed with UCL NRV2E, behind the 4-byte length header, in Base64.
    public class IxvonoCommon001AztecDecoderTests
    {
        internal static string Payload(string name)
        {
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "data", "001_IXVONOCommon", name)).Trim();
        }

        [Fact]
        public void OldLayoutOf45PiecesDecodesWithCombinedAddresses()
        {
            AztecData data = AztecDecoder.DecodeValue(Payload("old45.b64"));

            Assert.Equal("AAB1234567", data.Numer_DR);
            Assert.Equal("EL 12345", data.NumerRejestracyjny_A);
            Assert.Equal("TMBGE21Z012345678", data.NumerIdentyfikacyjny_E);
            Assert.Equal("1896cm3", data.DaneSilnika_P1);
            Assert.Equal("0.06KW/kg", data.StosunekMocyDoCiezaru_Q);
            Assert.Equal("90-001 ŁÓDŹ UL. POLNA 1 M. 2", data.Posiadacz_Adres);
            Assert.Equal("SAMOCHÓD OSOBOWY", data.Rodzaj_pojazdu);
            Assert.Equal("", data.Przeznaczenie);
            Assert.Null(data.Posiadacz_Imie);
            Assert.Contains("<Numer_DR>AAB1234567</Numer_DR>", data.XML);
        }

        [Fact]
        public void NewLayoutOf67PiecesDecodesWithSplitAddressesAndItsCodes()
        {
            AztecData data = AztecDecoder.DecodeValue(Payload("new67.b64"));

            Assert.Equal("DR/BAW/1234567", data.Numer_DR);
            Assert.Equal("EZG 4567A", data.NumerRejestracyjny_A);
            Assert.Equal("VOLKSWAGEN", data.DanePojazdu_D1);
            Assert.Equal("ANNA", data.Posiadacz_Imie);
            Assert.Equal("DŁUGA", data.Wlasciciel_Ulica);
            Assert.Equal("1820kg", data.MaksymalnaMasa_F1);
            Assert.Equal("0001", data.Przeznaczenie_pojazdu_kod_ITS);
            Assert.Null(data.Posiadacz_Adres);
        }

        [Fact]
        public void TooShortPayloadIsRejected()
        {
            var error = Assert.Throws<Exception>(() => AztecDecoder.DecodeValue("AAAA"));
            Assert.Equal("Błędny kod Aztec", error.Message);
        }

        [Fact]
        public void PieceCountOfNeitherLayoutIsRejected()
        {
            // "A|B|C": three pieces.
            var error = Assert.Throws<Exception>(() => AztecDecoder.DecodeValue("CgAAAPtBAHwAQgbhQwAkkkklQP8="));
            Assert.Equal("Nieprawidłowy format zdekodowanych danych", error.Message);
        }
    }
}
