/*
 * Key/value persistence contract with a caller-supplied default.
 */
namespace RemoteBillPrinter
{
    public interface ISettingsStore
    {
        object GetValue(string keyName, object defaultValue);
        void SetValue(string keyName, object value);
    }
}
