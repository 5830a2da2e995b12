/*
 * A Parameter that also carries an ADO.NET ParameterDirection, which is Input unless one is given.
 * ParameterList.Add(name, value) and Update(name, value) create this type, and the table adapter
 * binds only this type and its autofilter subtype as SQL parameters.
 */
using System.Data;

namespace IXVONO.Data
{
    public class ParameterSql : Parameter
    {
        private ParameterDirection _direction;
        public ParameterDirection Direction
        {
            get
            {
                return _direction;
            }
            set
            {
                _direction = value;
            }
        }
        public ParameterSql(string parameterName, object parameterValue)
            : this(parameterName, parameterValue, ParameterDirection.Input)
        { }

        public ParameterSql(string parameterName, object parameterValue, ParameterDirection direction)
            : base(parameterName, parameterValue)
        {
            _direction = direction;
        }

        public override Parameter Clone()
        {
            // Clone keeps the direction along with the name and the current value.
            return new ParameterSql(ParameterName, Value, _direction);
        }
    }
}
