namespace plugin_ksiegowosc.Logic.Rachmistrz
{
    /// <summary>
    /// A piece of the EPP file that writes itself as EPP text.
    /// </summary>
    public interface IEdiDocument
    {
        string ToEpp();
    }

    /// <summary>
    /// Turns one record of the program into a piece of the EPP file.
    /// </summary>
    public interface IMapper<T>
    {
        IEdiDocument Map(T data);
    }

    /// <summary>
    /// Builds the export from the data gathered for it, then writes it to a file.
    /// </summary>
    interface IEksporterNowy<T>
    {
        T Eksport(DaneDoExportu dane);
        void Zapisz(T dane, string file);
    }
}
