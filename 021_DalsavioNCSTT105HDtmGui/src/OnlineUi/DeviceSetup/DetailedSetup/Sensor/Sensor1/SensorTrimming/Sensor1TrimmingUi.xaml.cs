using System.Windows;
using System.Windows.Controls;
using Fdt.Interfaces;
using Dalsavio.NCS_TT105H.Dtm.Shared;
using SydaRio.dtmMANAGER3Library.Gui;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming
{
    /// <summary>
    /// Interaction logic for Sensor1TrimmingUi.xaml
    /// </summary>
    public partial class Sensor1TrimmingUi : UserControl
    {
        public Sensor1TrimmingUi()
        {
            // Applies Sensor1TrimmingUi.xaml to this control. Constructor code that needs its
            // elements must follow it.
            InitializeComponent();
        }
    }
}
