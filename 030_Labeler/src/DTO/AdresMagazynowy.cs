/*
 * Warehouse address label data: address text, code and copy count.
 */
namespace Labeler.DTO
{
    public class AdresMagazynowy : ILabelCopies
    {
        public string Adres { get; set; }
        public string Kod { get; set; }
        public int NumberOfCopies { get; set; } = 1;
    }
}
