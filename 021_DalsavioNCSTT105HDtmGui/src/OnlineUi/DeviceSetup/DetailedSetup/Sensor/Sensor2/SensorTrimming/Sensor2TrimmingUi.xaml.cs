using System.Windows;
using System.Windows.Controls;
using Fdt.Interfaces;
using Dalsavio.NCS_TT105H.Dtm.Shared;
using SydaRio.dtmMANAGER3Library.Gui;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming
{
    /// <summary>
    ///   <para>Interaction logic for Sensor2TrimmingUi.xaml</para>
    /// </summary>
    public partial class Sensor2TrimmingUi : UserControl
    {
        public Sensor2TrimmingUi()
        {
            // Loads the layout from Sensor2TrimmingUi.xaml. Named elements stay null until this
            // call returns.
            InitializeComponent();
        }
    }
}
