/*
 * Lets Json.NET deserialize FleetUser by creating one through its string constructor with null and
 * then populating its properties.
 */
using System;
using SyroZa.Entities.Fleet;
using SyroZa.Entities.User;
using Newtonsoft.Json.Converters;

namespace BrisaTia.Repositories.Helpers
{
    public class IFleetUserConverter : CustomCreationConverter<FleetUser>
    {
        public override FleetUser Create(Type objectType)
        {
            return new FleetUser((string)null);
        }
    }
}
