/*
 * Plain data record with a decimal Mar and two strings; the DebuggerDisplay attribute shows it in
 * the debugger as "[Wsk] Marnazwa [Mar]".
 */
using System.Diagnostics;

namespace SyroZa.Entities.Catalogue
{
    [DebuggerDisplay("[{Wsk}] {Marnazwa} [{Mar}]")]
    public class CarMake
    {
        public decimal Mar
        {
            get;
            set;
        }
        public string Marnazwa
        {
            get;
            set;
        }
        public string Wsk
        {
            get;
            set;
        }
    }
}
