namespace SyroZa.Entities.Query
{
    public enum Typ_dok
    {
        /// <summary>
        /// Document type: O or E.
        /// </summary>
        O, //ofe
        E //ewy
    }
}
