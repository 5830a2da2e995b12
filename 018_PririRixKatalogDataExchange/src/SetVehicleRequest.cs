/*
 * Request payload with an integer Typ and a string Wsk; Typ defaults to 0.
 */
using System;
using System.Reflection;

namespace PririRix.KatalogDataExchange
{
    [Serializable]
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class SetVehicleRequest
    {
        public int Typ { get; set; }

        public string Wsk { get; set; }


    }
}
