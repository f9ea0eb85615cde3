using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable3
{
    /// <summary>
    /// The online page (data context: DeviceVariable3ViewModel); its controls are shown by the page host.
    /// </summary>
    public partial class DeviceVariable3Ui : UserControl
    {
        public DeviceVariable3Ui()
        {
            InitializeComponent();
        }
    }
}
