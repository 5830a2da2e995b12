/*
 * Request payload that carries only the text to search for.
 */
using System;
using System.Reflection;

namespace PririRix.KatalogDataExchange
{
    [Serializable]
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class SearchRequest
    {
        public string SearchText { get; set; }
    }
}
