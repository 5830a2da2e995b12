using System;

namespace PririRix.Communication
{
    public interface INetSettings
    {
        string RestUrl { get; set; }
        string AppSecretKey { get; set; }
        Uri PrintServerUri { get; set; }
        string ErpPlUrl { get; set; }
        string ErpEuUrl { get; set; }
        string AuthorizationHttpHeaderValue { get; set; }
    }
}
