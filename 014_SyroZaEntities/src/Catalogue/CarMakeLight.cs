/*
 * Holds the same three values as CarMake, but its debugger display leaves out Wsk.
 */
using System.Diagnostics;

namespace SyroZa.Entities.Catalogue
{
    [DebuggerDisplay("{Marnazwa} [{Mar}]")]
    public class CarMakeLight
    {
        public string Wsk { get; set; }
        public decimal Mar { get; set; }
        public string Marnazwa { get; set; }
    }
}
