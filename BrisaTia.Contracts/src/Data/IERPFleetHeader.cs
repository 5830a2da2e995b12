using System;

namespace BrisaTia.Contracts.Data
{
    public interface IERPFleetHeader
    {
        decimal Zlen { get; set; }
        string NumerRej { get; set; }
        string Vin { get; set; }
        decimal RokProd { get; set; }
        decimal TypTecdoc { get; set; }
        string Numer { get; set; }
        string Rodzaj { get; set; }
        string RodzajKod { get; set; }
        string Status { get; set; }
        string StatusKod { get; set; }
        DateTime DataRealizacji { get; set; }
        DateTime DataZaknPlan { get; set; }
        decimal PojPrzebieg { get; set; }
        string NumerSprawy { get; set; }
        string KhKod { get; set; }
        string Nazwa { get; set; }
        string NazwaD { get; set; }
        string Nip { get; set; }
        string PojTyp { get; set; }
        string PojWsk { get; set; }
        decimal Poj { get; set; }
        string Uwagi { get; set; }
        string Opiekun { get; set; }
        bool WymaganaAkceptacja { get; set; }
        bool HasAttachment { get; set; }
        bool MozliwaEdycja { get; set; }
        bool MozliwaEdycjaWykorzystania { get; set; }
        bool WydrukowanyProtOdb { get; set; }
        decimal Prowizja { get; set; }
        decimal WartoscUslug { get; set; }
        decimal WartoscTowarow { get; set; }
        long IdSprawy { get; set; }
        bool IsOpenedForAddingItemsFromCatalogue { get; set; }
        bool IsFinishedDxFlag { get; set; }
    }
}
