/*
 * Code-behind for a WPF user control; its content is declared in the paired XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.ModbusVariables
{
    /// <summary>
    /// ModbusVariablesUi.xaml 的交互逻辑
    /// </summary>
    public partial class ModbusVariablesUi : UserControl
    {
        public ModbusVariablesUi()
        {
            // Creates the child elements from the XAML; any added constructor logic should follow
            // this call.
            InitializeComponent();
        }
    }
}
