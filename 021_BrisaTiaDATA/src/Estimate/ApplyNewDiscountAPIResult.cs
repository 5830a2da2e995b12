/*
 * Declares three enums with no explicit values, so each member's value is its position in
 * declaration order, starting from zero.
 */
namespace BrisaTia.DATA.Estimate
{
    public enum WycenaCzynnoscTyp
    {
        CzynnoscSkladowa,
        OperacjaDodatkowa
    }

    public enum PozycjaWycenyRodzaj
    {
        Towar,
        Operacja
    }

    public enum PozycjaWycenyRodzajOperacji
    {
        OperacjaVivid,
        OperacjaWlasna,
        OperacjaAdHoc,
        OperacjaVividWlasnyCzas
    }
}
