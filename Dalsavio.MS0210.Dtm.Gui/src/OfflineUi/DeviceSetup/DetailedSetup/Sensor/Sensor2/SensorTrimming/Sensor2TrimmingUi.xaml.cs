/*
 * Code-behind for a XAML view; its code only builds the view from its markup when an instance is
 * created.
 */
using System.Windows;
using SydaRio.Dtm.Gui.Attributes;
using SydaRio.Dtm.Gui.DeviceInformation;
using SydaRio.Dtm.Gui.DevicesetupDisplay;

namespace Dalsavio.MS0210.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming
{
    /// <summary>
    /// Sensor2TrimmingUi.xaml 的交互逻辑
    /// </summary>
    public partial class Sensor2TrimmingUi
    {
        public Sensor2TrimmingUi()
        {
            // Named elements in the markup stay null until this call assigns them.
            InitializeComponent();
        }
    }
}
