/*
 * Holds CatalogCode, UnitId and Ssd as plain strings.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace SyroZa.Entities.Query
{
    public class ImageMapLaximoQuery
    {
        public string CatalogCode { get; set; }
        public string UnitId { get; set; }
        public string Ssd { get; set; } 
    }
}
