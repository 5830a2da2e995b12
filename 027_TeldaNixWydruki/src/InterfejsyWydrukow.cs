/*
 * Declares three logic-free interfaces: a string-decryption contract, three read-write boolean
 * switches, and a read-write System.Drawing colour property.
 */
using System.Drawing;

namespace TeldaNix.Wydruki
{
    public interface IKryptor
    {
        string Decrypt(string DecryptValue);
    }

    public interface IFaktura2015
    {
        bool PokazujRabat { get; set; }
        bool PokazujPkwiu { get; set; }
        bool FakturaMarza { get; set; }
    }

    public interface IKolorSzablonu
    {
        Color SzablonKolor { get; set; }
    }
}
