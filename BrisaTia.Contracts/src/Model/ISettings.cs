using System.Collections.Generic;
using BrisaTia.Contracts.Enums;
using SyroZa.Entities.Kry;

namespace BrisaTia.Contracts.Model
{
    public interface ISettings
    {
        string AppVersion { get; set; }
        string AppName { get; set; }
        BrowserVersion IeVersion { get; set; }
        string EdycjaOnline { get; set; }
        string[] KhAllowedForEDoc { get; set; }
        string[] CountriesWhereShowEDocForAllUsers { get; set; }
        Dictionary<string, string> TiresHelplines { get; set; }
        string MachineGuid { get; }
        float WholesaleRatio { get; set; }
        float RetailRatio { get; set; }
        int FleetAttachmentMaxSizeMB { get; set; }
        long OmagServiceId { get; set; }
        Dictionary<string, string> FleetAdditionalAttachments { get; set; }
        List<string> TestModeDB { get; set; }
        string CurrentUILanguage { get; }
        string UpdateVin { get; set; }
        string SelectedTestModeDB { get; set; }
        string PageSizeForResultPricelist { get; set; }
        List<NazGru> KryRootList { get; set; }
        bool CanAddItemsToFleetOrder { get; set; }
    }
}
