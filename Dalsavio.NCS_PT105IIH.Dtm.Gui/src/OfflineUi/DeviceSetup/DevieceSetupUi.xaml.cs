/*
 * WPF user control code-behind with no logic of its own; all content comes from its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup
{
    /// <summary>
    /// Interaction logic for DeviceSetupUi.xaml
    /// </summary>
    public partial class DeviceSetupUi : UserControl
    {
        public DeviceSetupUi()
        {
            // Loads the XAML-defined content, so it must run before any named elements are
            // touched.
            InitializeComponent();
        }
    }
}
