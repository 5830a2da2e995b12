using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;
using CeidgApi;
using Xunit;

namespace Tests
{
    public class CeidgApi002Tests
    {
        private static FullResultRoot Report()
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "data", "002_CeidgApi", "report.xml");
            using (var reader = File.OpenRead(path))
                return (FullResultRoot)new XmlSerializer(typeof(FullResultRoot)).Deserialize(reader);
        }

        [Fact]
        public void FullReportParsesLegalAndNaturalPersonRecords()
        {
            var root = Report();

            Assert.Equal(2, root.dane.Length);
            Assert.Equal("7251234567", root.dane[0].nip);
            Assert.StartsWith("WARSZTAT SAMOCHODOWY ZĘBATKA", root.dane[0].nazwa);
            Assert.Equal("Łódź", root.dane[0].adSiedzNazwaMiejscowosci);
            Assert.Equal("7329876543", root.dane[1].nip);
            Assert.Equal("JAN KOWALSKI AUTO-SERWIS", root.dane[1].nazwa);
            Assert.Equal("2020-12-31", root.dane[1].dataZakonczeniaDzialalnosci);
        }

        [Fact]
        public void ReportWithoutDaneLeavesTheArrayNull()
        {
            var root = (FullResultRoot)new XmlSerializer(typeof(FullResultRoot)).Deserialize(new StringReader("<root/>"));
            Assert.Null(root.dane);
        }

        [Fact]
        public void EntityTypeAndActivityComeFromTheSimpleResult()
        {
            var entity = Report().dane[0];
            var codes = new[] { "F", "P", "LF", "LP" };
            var types = new[] { TypJednostki.JednostkaFizyczna, TypJednostki.JednostkaPrawna,
                TypJednostki.JednostkaLokalnaJednostkiFizycznej, TypJednostki.JednostkaLokalnaJednostkiPrawnej };
            for (int i = 0; i < codes.Length; i++)
            {
                entity.SetSimpleResult(new SimpleResult { Typ = codes[i], SilosId = "1" });
                Assert.Equal(types[i], entity.Typ);
                Assert.False(entity.NieAktywny);
            }
            entity.SetSimpleResult(new SimpleResult { Typ = "P", SilosId = "4" });
            Assert.True(entity.NieAktywny);
        }

        [Fact]
        public void UnknownEntityCodeThrows()
        {
            var entity = Report().dane[0];
            entity.SetSimpleResult(new SimpleResult { Typ = "X" });
            var error = Assert.Throws<IndexOutOfRangeException>(() => entity.Typ);
            Assert.Equal("Niepoprawny typ jednostki: X", error.Message);
        }

        [Fact]
        public void Base64TextBecomesAnImageAndEmptyTextNull()
        {
            string base64;
            using (var bitmap = new Bitmap(3, 2))
            using (var stream = new MemoryStream())
            {
                bitmap.SetPixel(1, 1, Color.Red);
                bitmap.Save(stream, ImageFormat.Png);
                base64 = Convert.ToBase64String(stream.ToArray());
            }

            using (var image = (Bitmap)CeidgApi.ImageConverter.Base64ToImage(base64))
            {
                Assert.Equal(new Size(3, 2), image.Size);
                Assert.Equal(Color.Red.ToArgb(), image.GetPixel(1, 1).ToArgb());
            }
            Assert.Null(CeidgApi.ImageConverter.Base64ToImage(""));
        }
    }
}
