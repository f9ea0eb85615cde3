/*
 * Code-behind for a WPF user control whose content comes only from its XAML, with no behaviour
 * added here.
 */
using System.Windows.Controls;
using Fdt.Dtm.CommonComponent.Contract;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2
{
    /// <summary>
    /// Interaction logic for Sensor2Ui.xaml
    /// </summary>
    public partial class Sensor2Ui : UserControl
    {
        public Sensor2Ui()
        {
            // Without this call, none of the elements declared in the XAML would exist.
            InitializeComponent();
        }
    }
}
