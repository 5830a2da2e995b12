/*
 * Holds the fields of one API log entry as plain settable properties with no logic. Scope and
 * Status take values from enums defined elsewhere.
 */
using System;
using System.Xml.Serialization;
namespace SyroZa.Entities.Query
{
    public class ApiLogQuery
    {
        public DateTime Date { get; set; }

        public string KhKod { get; set; }

        public string KhKsk { get; set; }

        public string Operation { get; set; }

        public string Description { get; set; }


        public SyroZa.Entities.Enum.ExternalApiScope Scope { get; set; }

        public string IP { get; set; }

        public SyroZa.Entities.Enum.ApiResponseStatus Status { get; set; }
    }
}
