/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming.StandardCalibratePoint
{
    public partial class Sensor1StandardCalibratePointUi : UserControl
    {
        public Sensor1StandardCalibratePointUi()
        {
            // Builds the elements declared in XAML; named elements stay null until this call
            // returns.
            InitializeComponent();
        }
    }
}
