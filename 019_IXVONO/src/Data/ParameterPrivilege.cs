/*
 * A boolean-valued parameter; HasPrivilege casts Value to bool, and ParameterList builds its
 * privilege strings and checks from it.
 */
namespace IXVONO.Data
{
    public class ParameterPrivilege : Parameter
    {
        public bool HasPrivilege
        {
            get
            {
                return (bool)this.Value;
            }
        }
	   public ParameterPrivilege(string name, bool value) : base(name, value) {}

        public override Parameter Clone()
        {
            return new ParameterPrivilege(ParameterName, HasPrivilege);
        }
    }
}
