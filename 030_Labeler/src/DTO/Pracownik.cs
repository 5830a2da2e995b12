/*
 * Employee label data; it has no copy count, so one label is printed.
 */
namespace Labeler.DTO
{
    public class Pracownik
    {
        public string Nazwa { get; set; }
        public string Kod { get; set; }
    }
}
