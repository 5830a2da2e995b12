/*
 * Holds an RzbId and its Naz as plain strings.
 */
namespace SyroZa.Entities.Rzb
{
    public class Rzb
    {
        public string RzbId { get; set; }
        public string Naz { get; set; }
    }
}
