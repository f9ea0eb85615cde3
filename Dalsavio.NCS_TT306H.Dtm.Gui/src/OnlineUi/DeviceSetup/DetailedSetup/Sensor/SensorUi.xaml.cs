/*
 * Code-behind for a XAML view that adds nothing beyond loading its markup on construction.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor
{
    /// <summary>
    /// SensorUi.xaml 的交互逻辑
    /// </summary>
    public partial class SensorUi
    {
        public SensorUi()
        {
            InitializeComponent();
        }
    }
}
