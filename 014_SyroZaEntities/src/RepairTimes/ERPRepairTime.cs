/*
 * Holds the repair-time data for one group or service node. It can be built from values, from a
 * CustomService, or from a repairtime XML element.
 */
using PririRix.Enums;
using System;
using System.Xml.Linq;

namespace SyroZa.Entities.RepairTimes {
    /// <summary>
    /// Obiekt przechowujący dane o czasie naprawy grupy / usługi.
    /// Podczas pobierania czasów naprawy dla grupy / pojedynczej usługi, są one pobierane w postaci nr_xml jako listy obiektów tej klasy.
    /// </summary>
    public class ERPRepairTime {
        
        public string Id {get; set;}

        public int Level {get; set;}

        public string Name {get; set;}

        public string NodeType { get; set; }

        public bool HasChildren { get; set; }
 
        public bool HasSubnodes { get; set; }

        public double? Time { get; set; }

        public bool IsUserDefined { get; set; }

        public Decimal? NetPrice { get; set; }

        /// <summary>
        /// Always marks the node as not user-defined. Only the seven-argument overload changes
        /// that.
        /// </summary>
        public ERPRepairTime(string id, int level, string name, string nodeType, double time, bool hasChildren) {
            this.Id = id;
            this.Level = level;
            this.Name = name;
            this.NodeType = nodeType;
            this.HasChildren = hasChildren;
            this.Time = time;
            this.IsUserDefined = false;
        }

        public ERPRepairTime(string id, int level, string name, string nodeType, double time, bool hasChildren, bool isUserDefined)
            : this(id, level, name, nodeType, time, hasChildren) {
            this.IsUserDefined = isUserDefined;
        }

        /// <summary>
        /// A custom service becomes a level-0 OPE node with no children, marked user-defined. Its
        /// long Id turns into text, so 42 becomes "42".
        /// </summary>
        public ERPRepairTime(CustomService obj) : this(obj.Id.ToString(), 0, obj.Name, "OPE", obj.RepairTime, false, true) {
            this.Time = obj.RepairTime;
        }

        /// <summary>
        /// Fills properties from XML. If the root is not repairtime, every property keeps its
        /// default.
        /// </summary>
        public ERPRepairTime(string xml) {
            this.DeserializeFromXml(xml);
        }

        public ERPRepairTime() {
        }

        private void DeserializeFromXml(string xml) {
            XDocument document = XDocument.Parse(xml);

            // This early return leaves a silently empty object rather than throwing.
            if(document.Root.Name != "repairtime") { return; }
            XElement documentElement = document.Root;


            this.Id = documentElement.RequiredElement<string>("id");
            this.Level = documentElement.RequiredElement<int>("level");
            this.NodeType = documentElement.RequiredElement<string>("nodetype");
            // HasChildren is true if either hassubnodes or hasinfos is true. HasSubnodes is not
            // assigned anywhere in this class and keeps false.
            this.HasChildren = documentElement.RequiredElement<bool>("hassubnodes") || documentElement.RequiredElement<bool>("hasinfos");

            // The time is read as float and widened to double, so 0.1 becomes about
            // 0.100000001490116.
            this.Time = documentElement.OptionalElement<float?>("time");
            this.Name = documentElement.RequiredElement<string>("name");
            // NetPrice is set only here; none of the other constructors assign it.
            this.NetPrice = documentElement.OptionalElement<Decimal?>("netPrice");

            bool? isCustom = documentElement.OptionalElement<bool?>("isUserDefined");

            // A missing isUserDefined element yields false.
            this.IsUserDefined = isCustom.HasValue ? isCustom.Value : false;
        }
    }
}
