/*
 * Tells Json.NET to create a plain AadUser whenever it must deserialize that type.
 */
using System;
using SyroZa.Entities.User;
using Newtonsoft.Json.Converters;

namespace BrisaTia.Repositories.Helpers
{
    public class IAadConverter : CustomCreationConverter<AadUser>
    {
        public override AadUser Create(Type objectType)
        {
            return new AadUser();
        }
    }
}
