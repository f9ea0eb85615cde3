/*
 * WPF user control whose code-behind adds no behavior; everything it shows comes from its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus
{
    /// <summary>
    /// Interaction logic for ModbusUi.xaml
    /// </summary>
    public partial class ModbusUi : UserControl
    {
        public ModbusUi()
        {
            InitializeComponent();
        }
    }
}
