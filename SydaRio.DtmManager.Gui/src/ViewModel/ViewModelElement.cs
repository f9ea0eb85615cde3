using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>
    /// Base of every view model of the framework: raises PropertyChanged for the bindings of its view.
    /// </summary>
    public abstract class ViewModelElement : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged; without an argument, for the calling member.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string name = "")
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        protected void InvokePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Stores the value and raises PropertyChanged when it differs from the one stored.
        /// </summary>
        /// <returns>True when the value changed.</returns>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
