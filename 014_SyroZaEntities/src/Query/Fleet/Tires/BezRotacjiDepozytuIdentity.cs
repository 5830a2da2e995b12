/*
 * Adds a single KompletOpon property to the fields inherited from BaseIdentity.
 */
using SyroZa.Entities.Fleet.Tires;

namespace SyroZa.Entities.Query.Fleet.Tires
{
    public class BezRotacjiDepozytuIdentity : BaseIdentity
    {
        /// <summary>
        /// Przyjmowany komplet opon.
        /// </summary>
        public KompletOpon KompletOpon { get; set; }
    }
}
