/*
 * A Parameter subclass with no extra state; Clone copies its name and current value into a new
 * instance.
 */
namespace IXVONO.Data
{
    public class ParameterControl : Parameter
    {

        #region Constructors...
        public ParameterControl(string name, object value) : base(name, value) { }
        #endregion

        public override Parameter Clone()
        {
            return new ParameterControl(ParameterName, this.Value);
        }
    }
}
