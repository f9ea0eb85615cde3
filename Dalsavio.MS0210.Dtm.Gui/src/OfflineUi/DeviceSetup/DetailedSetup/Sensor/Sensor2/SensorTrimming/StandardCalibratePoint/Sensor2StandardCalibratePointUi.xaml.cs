/*
 * WPF user control with no code-behind logic; everything it shows comes from its paired XAML file.
 */
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Gui.Properties;
using Dalsavio.MS0210.Dtm.Shared;
using SydaRio.dtmMANAGER3Library.Gui.V376;

namespace Dalsavio.MS0210.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming.StandardCalibratePoint
{
    /// <summary>
    /// Interaction logic for Sensor2StandardCalibratePointUi.xaml
    /// </summary>
    public partial class Sensor2StandardCalibratePointUi : UserControl
    {
        public Sensor2StandardCalibratePointUi()
        {
            // Generated by the XAML build step; it parses the markup and wires up its elements.
            InitializeComponent();
        }
    }
}
