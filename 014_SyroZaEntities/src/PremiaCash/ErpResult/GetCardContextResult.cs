/*
 * Card data as plain properties. CardStatusId carries JsonIgnore, so Json.NET skips it in both
 * directions, and it stays null after deserialization unless code sets it.
 */
using System;
using SyroZa.Entities.Enum;
using Newtonsoft.Json;

namespace SyroZa.Entities.PremiaCash.ErpResult
{
    public class GetCardContextResult
    {
        public string Guid { get; set; }
        public string Owner { get; set; }
        public string Kth { get; set; }
        public string Name { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string Pin { get; set; }
        public string Phone { get; set; }
        public string CardStatus { get; set; }

        [JsonIgnore]
        public ICPremiaCardStatus? CardStatusId { get; set; }
    }
}
