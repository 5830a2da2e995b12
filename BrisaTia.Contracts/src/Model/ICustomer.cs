using System.Collections.Generic;
using System.Collections.ObjectModel;
using SyroZa.Entities.ERP;
using SyroZa.Entities.Orders;
using SyroZa.Entities.User;

namespace BrisaTia.Contracts.Model
{
    public interface ICustomer
    {
        string AddressCity { get; set; }
        string AddressCountry { get; set; }
        string AddressPostalCode { get; set; }
        string AddressStreet { get; set; }
        List<string> BZstatusList { get; set; }
        ObservableCollection<string> CurrencyList { get; set; }
        decimal RatePerHour { get; set; }
        string Email { get; set; }
        List<string> UserRoles { get; set; }
        bool EmailIsValid { get; set; }
        SyroZa.Entities.Fleet.FleetUser FleetUser { get; set; }
        string Fax { get; set; }
        decimal IcPremiaCash { get; set; }
        bool IsNavisionClient { get; }
        string KhKod { get; set; }
        string KhKsk { get; set; }
        string KhPla { get; set; }
        string Kraj { get; set; }
        string Naz { get; set; }
        string ShowName { get; }
        string Nip { get; set; }
        string PhoneNo { get; set; }
        string SpEMail { get; set; }
        string SpName { get; set; }
        string SpPhone { get; set; }
        ObservableCollection<RouteInfo> RouteList { get; set; }
        ObservableCollection<IKhFir> KhFilieFromSAFO { get; set; }
        ObservableCollection<IKhFir> KhFilie { get; set; }

        void Reset();
        void Fill(AadUser user);
        void Fill(KhInfo kh);
        void ValidateEmail();
    }
}
