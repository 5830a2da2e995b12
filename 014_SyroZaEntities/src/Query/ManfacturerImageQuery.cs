/*
 * Holds a single Name string and no other data or logic.
 */
namespace SyroZa.Entities.Query
{
    public class ManfacturerImageQuery
    {
        public string Name { get; set; } 
    }
}
