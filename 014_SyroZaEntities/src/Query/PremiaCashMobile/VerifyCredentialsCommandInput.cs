/*
 * Pairs a PinHash with a Card; plain data with no checks.
 */
namespace SyroZa.Entities.Query.PremiaCashMobile
{
    public class VerifyCredentialsCommandInput
    {
        public string PinHash { get; set; }
        public string Card { get; set; }
    }
}
