/*
 * WPF user control defined wholly by its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus
{
    /// <summary>
    /// Interaction logic for ModbusUi.xaml
    /// </summary>
    public partial class ModbusUi : UserControl
    {
        public ModbusUi()
        {
            // Loads that markup into this instance.
            InitializeComponent();
        }
    }
}
