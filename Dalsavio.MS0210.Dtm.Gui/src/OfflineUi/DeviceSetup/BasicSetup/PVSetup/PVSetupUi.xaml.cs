/*
 * WPF user control code-behind whose constructor only loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PVSetup
{
    /// <summary>
    /// Interaction logic for PVSetupUi.xaml
    /// </summary>
    public partial class PVSetupUi : UserControl
    {
        public PVSetupUi()
        {
            // Builds the XAML-declared elements, so named controls stay null until this call.
            InitializeComponent();
        }
    }
}
