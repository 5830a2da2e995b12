/*
 * Declares an enum whose seven members take the implicit values 0 through 6.
 */
namespace BrisaTia.DATA
{
    public enum TypParametru
    {
        checkbox,
        dateTime,
        numeric,
        holowanieLookup,
        towarzystwoUbezpieczenioweLookup,
        text,
        fixedPoint
    }
}
