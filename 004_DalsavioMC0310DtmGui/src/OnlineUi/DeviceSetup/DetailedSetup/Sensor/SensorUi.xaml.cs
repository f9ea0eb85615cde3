using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor
{
    /// <summary>
    /// The online sensor page (data context: SensorViewModel); its controls are shown by the page
    /// host.
    /// </summary>
    public partial class SensorUi : UserControl
    {
        public SensorUi()
        {
            InitializeComponent();
        }
    }
}
