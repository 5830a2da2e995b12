/*
 * Supplies Newtonsoft.Json creation converters so that members typed as interfaces can be
 * deserialized. Each converter ignores the requested type and returns a new concrete instance. The
 * serializer then fills that instance from the JSON, so each interface always maps to one fixed
 * class.
 */
using SyroZa.Contracts.Model.Fleet;
using BrisaTia.Contracts.Model;
using BrisaTia.DATA;
using BrisaTia.DATA.Fleet;
using Newtonsoft.Json.Converters;

namespace SyroZa.Repositories.Helpers
{
    public static class JsonConverter
    {
        public class IAadConverter : CustomCreationConverter<IAadUser>
        {
            public override IAadUser Create(System.Type objectType)
            {
                return new AadUser();
            }
        }

        public class IFleetUserConverter : CustomCreationConverter<IFleetUser>
        {
            public override IFleetUser Create(System.Type objectType)
            {
                // The constructor receives null, and the serializer then sets any properties
                // present in the JSON on the returned object.
                return new FleetUser(null);
            }
        }

        public class IOponaConverter : CustomCreationConverter<IOpona>
        {
            public override IOpona Create(System.Type objectType)
            {
                return new Model.Fleet.Opona();
            }
        }
    }
}
