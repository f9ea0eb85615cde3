/*
 * Code-behind for a WPF user control that shows only what its XAML declares and adds no code-side
 * behaviour.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.ModbusVariables
{
    /// <summary>
    /// ModbusVariablesUi.xaml 的交互逻辑
    /// </summary>
    public partial class ModbusVariablesUi : UserControl
    {
        public ModbusVariablesUi()
        {
            // Builds the content from the markup; code that touches named elements must run after
            // this call.
            InitializeComponent();
        }
    }
}
