/*
 * Holds an StsId and its Naz as plain strings.
 */
namespace SyroZa.Entities.Sts
{
    public class Sts
    {
        public string StsId { get; set; }
        public string Naz { get; set; }
    }
}
