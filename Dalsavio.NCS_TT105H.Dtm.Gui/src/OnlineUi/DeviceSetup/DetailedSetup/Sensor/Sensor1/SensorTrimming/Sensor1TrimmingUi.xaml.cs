/*
 * A WPF user control defined by its XAML markup, with a constructor that only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming
{
    /// <summary>
    /// Interaction logic for Sensor1TrimmingUi.xaml
    /// </summary>
    public partial class Sensor1TrimmingUi : UserControl
    {
        public Sensor1TrimmingUi()
        {
            // Builds the element tree from the XAML, so named elements stay null until this call
            // has run.
            InitializeComponent();
        }
    }
}
