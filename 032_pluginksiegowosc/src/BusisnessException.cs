using TeldaNix;

namespace plugin_ksiegowosc
{
    /// <summary>
    /// A stop the user is told about as it is (missing settings, a cancelled export); the host's
    /// BusinessException.
    /// </summary>
    public class BusisnessException : BusinessException
    {
        public BusisnessException(string message) : base(message)
        {
        }
    }
}
