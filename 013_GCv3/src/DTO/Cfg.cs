/*
 * Holds one configuration entry: an Id plus Key, Name and Value strings.
 */
namespace GCv3.DTO
{
    public class Cfg
    {
        public int Id { get; protected set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }  
    }
}
