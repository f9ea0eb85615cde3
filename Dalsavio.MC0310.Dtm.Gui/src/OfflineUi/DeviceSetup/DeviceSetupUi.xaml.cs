using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup {
    /// <summary>
    /// Interaction logic for DeviceSetupUi.xaml
    /// </summary>
    public partial class DeviceSetupUi : UserControl {
        /// <summary>
        /// InitializeComponent loads DeviceSetupUi.xaml; without it the control shows none of its
        /// layout.
        /// </summary>
        public DeviceSetupUi() { InitializeComponent(); }
    }
}
