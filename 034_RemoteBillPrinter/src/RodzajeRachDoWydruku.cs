public enum RodzajeRachDoWydruku
{
    /// <summary>
    /// Default (zero) value when no kind has been chosen.
    /// </summary>
    NOT_SET,
    PF,       //Paragon Fiskalny
    PF_FV,    //Paragon Fiskalny + Faktura
    PF_FV_bez_NIP   //Paragon Fiskalny + Faktura, ale bez NIP na wydruku
}
