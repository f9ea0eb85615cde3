using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable4
{
    /// <summary>
    /// The online page (data context: DeviceVariable4ViewModel); its controls are shown by the page host.
    /// </summary>
    public partial class DeviceVariable4Ui : UserControl
    {
        public DeviceVariable4Ui()
        {
            InitializeComponent();
        }
    }
}
