/*
 * A WPF user control that only loads its XAML-defined layout and holds no state.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.DeviceInformation
{
    /// <summary>
    /// Interaction logic for DeviceInformationUi.xaml
    /// </summary>
    public partial class DeviceInformationUi : UserControl
    {
        public DeviceInformationUi()
        {
            // Builds the controls declared in the XAML; named elements are null before this call.
            InitializeComponent();
        }
    }
}
