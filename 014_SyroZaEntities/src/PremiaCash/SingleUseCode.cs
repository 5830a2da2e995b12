/*
 * Ties a code to a card. The constructor fixes the expiry at the current UTC time plus the given
 * minutes, so 5 minutes at 12:00 UTC gives 12:05 UTC, and a negative value gives a time already
 * past.
 */
using System;

namespace SyroZa.Entities.PremiaCash
{
    public class SingleUseCode
    {
        public SingleUseCode(string code, string card, short validityPeriodInMinutes)
        {
            Code = code;
            Card = card;
            UtcExpirationDate = DateTime.UtcNow.AddMinutes(validityPeriodInMinutes);
        }

        public string Code { get; private set; }
        public string Card { get; private set; }
        public DateTime UtcExpirationDate { get; private set; }
    }
}
