/*
 * Code-behind for a progress view whose bar switches to indeterminate mode once the control has
 * loaded.
 */
using System.Windows;
using System.Windows.Controls;

namespace SydaRio.DtmManager.Gui.Controls
{
    /// <summary>
    /// Interaction logic for DatasetInitializationProgressView.xaml
    /// </summary>
    public partial class DatasetInitializationProgressView : UserControl
    {
        public DatasetInitializationProgressView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Indeterminate mode animates continuously with no percentage, so no progress value
            // has to be supplied.
            ProgressBarControl.IsIndeterminate = true;
        }
    }
}
