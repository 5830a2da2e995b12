/*
 * Extends ImagesListQuery, and through it BaseQuery, with a single OzInfoJob enum value in Job.
 */
using System;
using System.Xml.Serialization;
using SyroZa.Entities.Enum;

namespace SyroZa.Entities.Query
{
    public class OzInfoQuery : ImagesListQuery
    {
        public OzInfoQuery()
        {
        }

        public SyroZa.Entities.Enum.OzInfoJob Job { get; set; }

      
    }
}
