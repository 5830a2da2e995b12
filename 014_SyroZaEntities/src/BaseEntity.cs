using System.ComponentModel;

namespace SyroZa.Entities
{
    public abstract class BaseEntity : INotifyPropertyChanged
    {
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName = null)
        {
            // Copying the delegate first means a subscriber that detaches between the null check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                // A null or empty name tells WPF bindings that every property may have changed.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
