/*
 * Holds a boolean Result and a text Reason, nothing else.
 */
namespace SyroZa.Entities.PremiaCash.ErpResult
{
    public class VerifyCredentialsResult
    {
        public bool Result { get; set; }
        public string Reason { get; set; }
    }
}
