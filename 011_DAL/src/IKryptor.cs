/*
 * Contract with a write-only Phrase and string-to-string Encrypt and Decrypt methods.
 */
namespace DAL
{
    public interface IKryptor
    {
        string Phrase { set; }
        string Encrypt(string EncryptValue);
        string Decrypt(string DecryptValue);
    }
}
