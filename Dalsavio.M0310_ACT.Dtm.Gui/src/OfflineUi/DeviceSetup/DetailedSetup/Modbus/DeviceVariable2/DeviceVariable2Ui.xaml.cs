using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable2
{
    /// <summary>
    /// The offline page (data context: DeviceVariable2ViewModel); its controls are shown by the page host.
    /// </summary>
    public partial class DeviceVariable2Ui : UserControl
    {
        public DeviceVariable2Ui()
        {
            InitializeComponent();
        }
    }
}
