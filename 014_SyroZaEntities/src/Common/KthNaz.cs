namespace SyroZa.Entities.Common
{
    /// <summary>
    /// A producer of the price list: its code and name (KthRepository.GetAllProd).
    /// </summary>
    public class KthNaz
    {
        public string Kth { get; set; }

        public string Naz { get; set; }
    }
}
