/*
 * Request type with no fields; its runtime type alone carries its meaning.
 */
using System;
using System.Reflection;

namespace PririRix.KatalogDataExchange
{
    [Serializable]
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ShowRequest
    {
    }
}
