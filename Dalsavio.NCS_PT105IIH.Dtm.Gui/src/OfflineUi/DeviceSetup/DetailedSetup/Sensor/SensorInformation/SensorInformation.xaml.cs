/*
 * WPF user control whose code-behind only loads its XAML markup by calling InitializeComponent in
 * the constructor.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.SensorInformation
{
    /// <summary>
    /// Interaction logic for SensorInformation.xaml
    /// </summary>
    public partial class SensorInformation : UserControl
    {
        public SensorInformation()
        {
            InitializeComponent();
        }
    }
}
