/*
 * Request type with no fields; its runtime type alone identifies the operation.
 */
using System;
using System.Reflection;

namespace PririRix.KatalogDataExchange
{
    [Serializable]
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class GetArticleRequest
    {
    }
}
