using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DeviceInformation
{
    /// <summary>
    /// DeviceInformationUi
    /// </summary>
    public partial class DeviceInformationUi : UserControl
    {
        public DeviceInformationUi()
        {
            // Builds the control from its XAML markup; there is no other setup.
            InitializeComponent();
        }
    }
}
