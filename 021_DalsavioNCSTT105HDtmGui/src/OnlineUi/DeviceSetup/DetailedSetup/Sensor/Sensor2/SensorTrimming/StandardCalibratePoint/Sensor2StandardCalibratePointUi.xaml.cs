using System.Windows;
using System.Windows.Controls;
using Fdt.Interfaces;
using Dalsavio.NCS_TT105H.Dtm.Shared;
using SydaRio.dtmMANAGER3Library.Gui;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming.StandardCalibratePoint
{
    /// <summary>
    ///   <para>Interaction logic for Sensor2StandardCalibratePointUi.xaml</para>
    /// </summary>
    public partial class Sensor2StandardCalibratePointUi : UserControl
    {
        public Sensor2StandardCalibratePointUi()
        {
            // Builds the visual tree from Sensor2StandardCalibratePointUi.xaml. Any code that
            // touches named elements must come after this call.
            InitializeComponent();
        }
    }
}
