/*
 * Holds one PinHash string as a result object; no logic.
 */
namespace SyroZa.Entities.PremiaCash.ErpResult
{
    public class GetPinResult
    {
        public string PinHash { get; set; }
    }
}
