/*
 * A WPF user control whose layout lives in the companion XAML; this class supplies only the
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming
{
    /// <summary>
    ///   <para>Interaction logic for Sensor2TrimmingUi.xaml</para>
    /// </summary>
    public partial class Sensor2TrimmingUi : UserControl
    {
        public Sensor2TrimmingUi()
        {
            // Loads the XAML and wires up its elements. Any code added to this constructor that
            // touches those elements must come after this call.
            InitializeComponent();
        }
    }
}
