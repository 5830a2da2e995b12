/*
 * Pairs two optional integers, Art and Atg, each null when unset.
 */
namespace SyroZa.Entities
{
    [System.Diagnostics.DebuggerDisplay("ART: {Art}, ATG: {Atg}")]
    public class ArtAtg
    {
        public int? Art { get; set; }

        public int? Atg { get; set; }
    }
}
