using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Gui.Properties;
using Dalsavio.MS0210.Dtm.Shared;
using SydaRio.dtmMANAGER3Library.Gui.V376;

namespace Dalsavio.MS0210.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1
{
    // ReSharper disable once InconsistentNaming
    public partial class Sensor1Ui : UserControl
    {
        /// <summary>
        /// Code-behind for the first sensor's setup panel; everything it shows is declared in
        /// Sensor1Ui.xaml.
        /// </summary>
        public Sensor1Ui()
        {
            InitializeComponent();
        }
    }
}
