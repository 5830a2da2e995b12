// Stand-in for DevExpress.Xpf.Core.MvvmSample.Module, the bindable base class of the DevExpress WPF
// MVVM sample: it stores a property's new value and raises PropertyChanged when the value changes.
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DevExpress.Xpf.Core.MvvmSample
{
    public class Module : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        protected bool SetValue<T>(string propertyName, ref T field, T value)
        {
            return SetValue(ref field, value, propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
