/*
 * WPF user control with no code-behind logic; all of its content comes from its XAML markup.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.SensorInformation
{
   using System.Windows.Controls;
    
    /// <summary>
    /// Interaction logic for SensorInformation.xaml
    /// </summary>
    public partial class SensorInformation : UserControl
    {
        public SensorInformation()
        {
            // Builds the element tree declared in the XAML.
            InitializeComponent();
        }
    }
}
