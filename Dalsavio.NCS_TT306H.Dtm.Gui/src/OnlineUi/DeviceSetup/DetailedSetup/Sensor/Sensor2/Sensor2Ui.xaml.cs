/*
 * Code-behind for a XAML view; its only behaviour is loading the markup in the constructor.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2
{
    /// <summary>
    /// Sensor2Ui.xaml 的交互逻辑
    /// </summary>
    public partial class Sensor2Ui
    {
        public Sensor2Ui()
        {
            InitializeComponent();
        }
    }
}
