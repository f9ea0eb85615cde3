using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable5
{
    /// <summary>
    /// The online page (data context: DeviceVariable5ViewModel); its controls are shown by the page host.
    /// </summary>
    public partial class DeviceVariable5Ui : UserControl
    {
        public DeviceVariable5Ui()
        {
            InitializeComponent();
        }
    }
}
