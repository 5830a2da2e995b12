/*
 * Article reply payload with three string fields.
 */
using System;
using System.Reflection;

namespace PririRix.KatalogDataExchange
{
    [Serializable]
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class GetArticleResponse
    {
        public string Indeks { get; set; }

        public string Name { get; set; }

        public string TowKod { get; set; }

        public override string ToString()
        {
            // Joins the fields with single spaces, and null fields become empty strings, so three
            // nulls give two spaces.
            return Indeks + " " + Name + " " + TowKod;
        }
    }
}
