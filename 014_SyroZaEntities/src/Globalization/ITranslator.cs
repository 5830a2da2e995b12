namespace IXVONO.Globalization
{
    /// <summary>
    /// Gives the text of a translation key in the current language; the program hands it in.
    /// </summary>
    public interface ITranslator
    {
        string GetTranslation(string key);
    }
}
