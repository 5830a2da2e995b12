/*
 * Plain data holder pairing the Wycn and Wycm numbers with HpCarType, SystemId, PeroidId and Name
 * strings.
 */
namespace SyroZa.Entities.Estimate
{
    public class EstimateMaintanance
    {
        public long Wycn { get; set; }
        public long Wycm { get; set; }
        public string HpCarType { get; set; }
        public string SystemId { get; set; }
        public string PeroidId { get; set; }
        public string Name { get; set; }
    }
}
