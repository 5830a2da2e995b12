using System;

namespace BrisaTia.Repositories.Base
{
    /// <summary>
    /// Base of the ERP data classes: the error of the last load and the event that ends a load.
    /// </summary>
    public abstract class ERPBase
    {
        public Exception Exception { get; set; }

        public event EventHandler DataLoaded;

        protected virtual void OnDataLoaded()
        {
            var handler = DataLoaded;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
