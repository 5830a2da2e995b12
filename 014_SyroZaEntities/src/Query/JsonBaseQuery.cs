/*
 * Base for ICPremiaQuery that carries the ERP operation type and the kh_kod and kh_ksk pair under
 * lower-case names.
 */
using System;
using System.Xml.Serialization;

namespace SyroZa.Entities.Query
{
    public class JsonBaseQuery
    {
        public Enum.ERPOperationType operation { get; set; }
        public string kh_kod { get; set; }
        public string kh_ksk { get; set; }
    }
}
