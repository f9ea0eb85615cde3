/*
 * WPF user control whose constructor only loads the layout declared in its paired XAML file.
 */
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Gui.Properties;
using Dalsavio.MS0210.Dtm.Shared;
using SydaRio.dtmMANAGER3Library.Gui.V376;

namespace Dalsavio.MS0210.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming.StandardCalibratePoint
{
    /// <summary>
    /// Interaction logic for Sensor1StandardCalibratePointUi.xaml
    /// </summary>
    public partial class Sensor1StandardCalibratePointUi : UserControl
    {
        public Sensor1StandardCalibratePointUi()
        {
            // WPF assigns the fields for XAML-named elements here, so this must run before any of
            // them is used.
            InitializeComponent();
        }
    }
}
