/*
 * Code-behind of ModbusVariablesUi; the constructor only runs InitializeComponent, so the
 * control's content and bindings all come from XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.ModbusVariables
{
    /// <summary>
    /// Interaction logic for ModbusVariablesUi.xaml
    /// </summary>
    public partial class ModbusVariablesUi : UserControl
    {
        public ModbusVariablesUi()
        {
            InitializeComponent();
        }
    }
}
