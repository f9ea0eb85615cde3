/*
 * WPF user control with no behaviour of its own beyond loading its XAML markup.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Temperature
{
    using System.Windows.Controls;

	/// <summary>
    /// Interaction logic for TemperatureUi.xaml
    /// </summary>
    public partial class TemperatureUi : UserControl
    {

        public TemperatureUi()
        {
            // Creates the elements declared in the XAML and assigns their named fields.
            InitializeComponent();
        }
    }
}
