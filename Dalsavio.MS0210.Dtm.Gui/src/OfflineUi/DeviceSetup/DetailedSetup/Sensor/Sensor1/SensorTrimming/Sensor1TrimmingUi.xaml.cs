/*
 * WPF user control whose content is declared entirely in its paired XAML; the code-behind only
 * loads that markup.
 */
using Dalsavio.MS0210.Dtm.Gui.Properties;
using SydaRio.dtmMANAGER3Library.Gui.V376;
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared;


namespace Dalsavio.MS0210.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming
{
    /// <summary>
    /// Interaction logic for Sensor1TrimmingUi.xaml
    /// </summary>
    public partial class Sensor1TrimmingUi : UserControl
    {
        public Sensor1TrimmingUi()
        {
            // Loads and builds the XAML-declared content when the control is constructed.
            InitializeComponent();
        }
    }
}
