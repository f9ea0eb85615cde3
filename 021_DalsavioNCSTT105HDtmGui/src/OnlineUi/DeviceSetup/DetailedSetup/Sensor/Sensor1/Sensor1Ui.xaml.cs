using System.Windows;
using System.Windows.Controls;
using Fdt.Interfaces;
using Dalsavio.NCS_TT105H.Dtm.Shared;
using SydaRio.dtmMANAGER3Library.Gui;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1
{
    /// <summary>
    /// Interaction logic for Sensor1Ui.xaml
    /// </summary>
    public partial class Sensor1Ui : UserControl
    {
        public Sensor1Ui()
        {
            // Loads Sensor1Ui.xaml. Keep it first, because only this call assigns fields for named
            // elements.
            InitializeComponent();
        }
    }
}
