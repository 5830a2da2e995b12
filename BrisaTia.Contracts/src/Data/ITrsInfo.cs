using System;

namespace BrisaTia.Contracts.Data
{
    public interface ITrsInfo
    {
        string IcRouteId { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string Day { get; set; }
        DateTime Until { get; set; }
        DateTime Ready { get; set; }
        DateTime Departure { get; set; }
    }
}
