using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor
{
    /// <summary>
    /// The online page (data context: SensorViewModel); its controls are shown by the page host.
    /// </summary>
    public partial class SensorUi : UserControl
    {
        public SensorUi()
        {
            InitializeComponent();
        }
    }
}
