/*
 * Base for EzamnQuery and EzampQuery that carries Kth, Ksk and an ERP operation name.
 */
namespace SyroZa.Entities.Query
{
    public class EzamkhQuery
    {
        public string Kth { get; set; }

        public string Ksk { get; set; }

        public string ErpOperationName { get; set; }
    }
}
