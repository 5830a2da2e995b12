/*
 * Carries a ParameterList and a ForceDataRequery flag to handlers of parameter change events. Both
 * values are fixed at construction and read-only.
 */
using System;
using IXVONO.Data;

namespace IXVONO.Events
{
    /// <summary>
    /// Argumenty wymagane do obsłużenia zmian w parametrach.
    /// </summary>
    public class ParameterChangedEventArgs : EventArgs
    {
        private ParameterList _parameters;
        private bool _forceDataRequery;

        public ParameterList Parameters
        {
            get { return _parameters; }
        }

        public bool ForceDataRequery
        {
            get { return _forceDataRequery; }
        }

        /// <summary>
        /// This constructor leaves ForceDataRequery false; the two-argument overload chains here
        /// and then sets it.
        /// </summary>
        public ParameterChangedEventArgs(ParameterList parameters)
        {
            _parameters = parameters;
        }

        public ParameterChangedEventArgs(ParameterList parameters, bool forceDataRequery) : this (parameters)
        {
            _forceDataRequery = forceDataRequery;
        }
    }
}
