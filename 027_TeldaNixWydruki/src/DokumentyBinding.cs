/*
 * The constructor fills a fixed sample data set: a placeholder extra-parameters string and three
 * document rows. The creation time stays at default(DateTime) until a caller assigns it.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki
{
    public class DokumentyBinding
    {
        public DateTime CzasUtworzenia { get; set; }
        public string ParametryDodatkowe { get; set; }
        public List<DokumentInfo> Pozycje { get; set; }

        public DokumentyBinding()
        {
            ParametryDodatkowe = "jakies dodatkowe parametry";
            
            // All three rows have the value 123, and none sets Ilosc, so each quantity is 0.
            Pozycje = new List<DokumentInfo>()
            {
                new DokumentInfo(){MagazynNazwa = "GLO", Rodzaj = "FV", Wartosc = (decimal)123 },
                new DokumentInfo(){MagazynNazwa = "GLO", Rodzaj = "FZ", Wartosc = (decimal)123 },
                new DokumentInfo(){MagazynNazwa = "ZF", Rodzaj = "PF", Wartosc = (decimal)123 }
            };
        }
    }
}
