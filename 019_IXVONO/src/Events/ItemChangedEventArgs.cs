using System;
using IXVONO.Data;

namespace IXVONO.Events
{
    /// <summary>
    /// Aguments requeried to onse method handled by change data items events.
    /// </summary>
    public class ItemChangedEventArgs : EventArgs
    {
        /// <summary>
        /// .Net parameter collection filled with changed data item
        /// </summary>
        private ParameterList _parameters;
        /// <summary>
        /// Param list contaings new value for changed column
        /// </summary>
        public ParameterList Parameters
        {
            get { return _parameters; }
        }

        public ItemChangedEventArgs(ParameterList parameters) : this()
        {
            _parameters = parameters;
        }

        /// <summary>
        /// With this constructor Parameters stays null, so handlers must check it before use.
        /// </summary>
        public ItemChangedEventArgs()
        {
            _parameters = null;
        }
    }
}
