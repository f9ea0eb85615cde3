/*
 * Code-behind for a WPF user control that only loads its XAML-defined content.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor
{
   using System.Windows.Controls;
    
    /// <summary>
    /// Interaction logic for SensorUi.xaml
    /// </summary>
    public partial class SensorUi : UserControl
    {
        public SensorUi()
        {
            // Must run before any named XAML element is used.
            InitializeComponent();
        }
    }
}
