/*
 * WPF user control whose layout is defined entirely in its XAML markup.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Pressure
{
    using System.Windows.Controls;

	/// <summary>
    /// Interaction logic for PressureUi.xaml
    /// </summary>
    public partial class PressureUi : UserControl
    {
        public PressureUi()
        {
            // Loads the XAML content; without this call the control renders empty.
            InitializeComponent();
        }
    }
}
