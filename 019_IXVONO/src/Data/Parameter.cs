using System;

namespace IXVONO.Data
{
    /// <summary>
    /// Base for all parameter kinds. The constructor upper-cases and trims the name, and value
    /// changes raise ParameterValueChanged, which ParameterList listens to.
    /// </summary>
    public abstract class Parameter
    {
        /// <summary>Nazwa parametru. Jest ona pobierana automatycznie z 'Gridview' i jest w formacie zwróconym przez 'Dataview'. Przykładgo 'Parent' zarimplementowany w komponencie 'Kontarkty' kolumny 'FK_WG..._WG...'. W trakcie sesjit na filtrze może wystąpić trant tego parametru, a potem jego wartośc zowstanie zmieniona na inny poprzex zmianę parametru, na przykład na 'Kontrahenci.FK....''</summary>
        private string _name;

        /// <summary>wartość parametru</summary>
        private object _value;
        /// <summary>definiuje czy wartość parametru może pozostać 'null'</summary>
        private bool _isNullable;
        internal event EventHandler ParameterValueChanged;
        private void ParameterValueChangedRaiseEvent()
        {
            if (ParameterValueChanged != null)
                ParameterValueChanged(this, new EventArgs());
        }
        public string ParameterName
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        /// <summary>
        /// Shares _name with ParameterName. Only the constructor trims and upper-cases it, and
        /// neither setter does.
        /// </summary>
        public string Name
        {
            get //nazwa obejktu/ kontrolki 
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        private string _parameterDescription = string.Empty;
        public string ParameterDescription
        {
            get
            {
                return _parameterDescription;
            }
            set
            {
                _parameterDescription = value;
            }
        }
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                // IsNullable defaults to false, so null is rejected unless IsNullable is set
                // first. The constructor stores its value without this check.
                if (!IsNullable && value == null)
                    throw new System.Exception(string.Format("Wartość parametru {0} nie może być 'null'.", ParameterName));

                // Compares references. A boxed value type counts as changed every time, so setting
                // 5 twice raises the event twice.
                if (_value != value)
                {
                    _value = value;
                    ParameterValueChangedRaiseEvent();
                }
            }
        }

        public bool IsNullable
        {
            get
            {
                return _isNullable;
            }
            set
            {
                _isNullable = value;
            }
        }
        #region Constructors...

        public Parameter(string name, object value)
        {
            // A null name throws here. " id " becomes "ID".
            _name = name.Trim().ToUpper();
            _value = value;
        }
        #endregion
        #region Methods...
        public override string ToString()
        {
            return Name;
        }
        #endregion

        /// <summary>
        /// True for a null value and for any value whose ToString is empty.
        /// </summary>
        public bool IsNullOrEmpty
        {
            get
            {
                return ValueToString() == string.Empty;
            }
        }

        public string ValueToString()
        {
            if (this.Value == null)
                return string.Empty;
            else
                return this.Value.ToString();

        }


        public abstract Parameter Clone();
    }
}
