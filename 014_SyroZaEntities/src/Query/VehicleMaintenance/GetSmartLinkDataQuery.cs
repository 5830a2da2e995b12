/*
 * Names one operation, with its string parameters and filter. The parameterless constructor leaves
 * all three null; the other assigns them as given and keeps the caller's array rather than a copy.
 */
namespace SyroZa.Entities.Query.VehicleMaintenance
{
    public class GetSmartLinkDataQuery
    {
        public GetSmartLinkDataQuery() { }

        public GetSmartLinkDataQuery(string operationName, string[] parameters, string filter)
        {
            Name = operationName;
            Parameters = parameters;
            Filter = filter;
        }

        public string Name { get; set; }
        public string[] Parameters { get; set; }
        public string Filter { get; set; }
    }
}
