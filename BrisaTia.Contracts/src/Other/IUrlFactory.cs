
namespace BrisaTia.Contracts.Other
{
    /// <summary>
    /// Addresses of the car-types file of a vehicle kind, catalogue edition and language, and of its MD5.
    /// </summary>
    public interface IUrlFactory
    {
        string GetUrlWithCarTypes(string wsk, string edycja, string lang);
        string GetUrlWithMD5CarTypes(string wsk, string edycja, string lang);
    }
}
