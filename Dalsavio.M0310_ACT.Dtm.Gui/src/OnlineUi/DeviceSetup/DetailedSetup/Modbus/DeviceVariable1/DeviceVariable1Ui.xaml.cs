using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable1
{
    /// <summary>
    /// The online page (data context: DeviceVariable1ViewModel); its controls are shown by the page host.
    /// </summary>
    public partial class DeviceVariable1Ui : UserControl
    {
        public DeviceVariable1Ui()
        {
            InitializeComponent();
        }
    }
}
