namespace plugin_ksiegowosc.Model.Optima
{
    /// <summary>
    /// Items, extra amounts and payments of the Optima documents (POZYCJA, POZYCJA_KD, PLATNOSC).
    /// </summary>
    public class XML_PozyDokumSprz
    {
    }

    public class XML_PozyKD_DokSprz
    {
    }

    public class XML_Platnosci_DokSprz
    {
    }

    public class XML_PozyDokumZaku
    {
    }

    public class XML_PozyKD_DokZaku
    {
    }

    public class XML_Platnosci_DokZaku
    {
    }

    public class XML_PozyDokumPrzy
    {
    }

    public class XML_PozyDokumRoz
    {
    }
}
