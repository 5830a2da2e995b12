using System.Collections.Generic;
using System.Collections.ObjectModel;
using SyroZa.Entities.Fleet;

namespace BrisaTia.Contracts.Data
{
    public interface IERPKhInfo
    {
        string KhKod { get; set; }
        string KhPla { get; set; }
        string FirKod { get; set; }
        string FirKodNazS { get; set; }
        string KrjKod { get; set; }
        string StaPl { get; set; }
        string Naz { get; set; }
        string NazS { get; set; }
        string Nip { get; set; }
        string AdrK { get; set; }
        string AdrM { get; set; }
        string Adr { get; set; }
        string Tel { get; set; }
        string Fax { get; set; }
        string AdrInt { get; set; }
        string KorAdrK { get; set; }
        string KorAdrM { get; set; }
        string KorAdr { get; set; }
        string SpName { get; set; }
        string SpPhone { get; set; }
        string SpEmail { get; set; }
        decimal IcPremiaCash { get; set; }
        ObservableCollection<string> CurrencyList { get; set; }
        ObservableCollection<ITrsInfo> RouteList { get; set; }
        string UserCardNumber { get; set; }
        FleetUser FleetUser { get; set; }
        string UserFleetType { get; set; }
        string Subkonto { get; set; }
        List<string> KhFilie { get; set; }
        List<string> BZlist { get; set; }
    }
}
