using System;

namespace CeidgApi
{
    /// <summary>
    /// Short search record of a registry entity. FullResults reads the entity type code from Typ
    /// ("F", "P", "LF", "PF") and the silo from SilosId ("4" = struck off).
    /// </summary>
    public class SimpleResult
    {
        public string Typ;

        public string SilosId;
    }
}
