/*
 * Request payload that carries the Tow and Indeks strings to set.
 */
using System;
using System.Reflection;

namespace PririRix.KatalogDataExchange
{
    [Serializable]
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class SetArticleRequest
    {
        public string Tow { get; set; }

        public string Indeks { get; set; }
    }
}
