using System.Threading.Tasks;

namespace BrisaTia.Contracts.Services
{
    public interface ITiresKryService
    {
        Task UpdateDiametersAsync(string lang);
        Task UpdateProfilesAsync(string lang);
        Task UpdateWidthsAsync(string lang);
        Task UpdateManufacturersAsync(string lang);
        Task UpdateTreadsAsync(string lang);
        Task UpdateLoadIndexesAsync(string lang);
        Task UpdateSpeedIndexesAsync(string lang);
        Task UpdateSeasonsAsync(string lang);
    }
}
