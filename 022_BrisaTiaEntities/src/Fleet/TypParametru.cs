/*
 * Lists the seven kinds that BlcPar.Typ can take.
 */
namespace BrisaTia.Entities.Fleet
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
