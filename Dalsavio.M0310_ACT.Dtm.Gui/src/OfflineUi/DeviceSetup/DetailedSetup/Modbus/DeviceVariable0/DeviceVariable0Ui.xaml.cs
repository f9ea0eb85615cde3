using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable0
{
    /// <summary>
    /// The offline page (data context: DeviceVariable0ViewModel); its controls are shown by the page host.
    /// </summary>
    public partial class DeviceVariable0Ui : UserControl
    {
        public DeviceVariable0Ui()
        {
            InitializeComponent();
        }
    }
}
