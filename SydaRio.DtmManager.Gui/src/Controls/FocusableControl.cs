/*
 * Base for controls that hand themselves to a ParameterControlViewModel when one becomes their
 * DataContext; each subclass supplies SetFocus.
 */
using System.Windows;
using System.Windows.Controls;
using SydaRio.DtmManager.Gui.ViewModel;

namespace SydaRio.DtmManager.Gui.Controls
{
    public abstract class FocusableControl : Control, IFocusableControl
    {
        protected FocusableControl()
        {
            DataContextChanged += OnDataContextChanged;
        }        

        public abstract void SetFocus();

        /// <summary>
        /// DataContext values of any other type, including null, are ignored.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var parameterControlViewModel = e.NewValue as ParameterControlViewModel;
            if (parameterControlViewModel != null)
            {
                parameterControlViewModel.SetFocusableControl(this);
            }
        }
    }
}
