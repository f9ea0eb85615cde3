/*
 * Code-behind for a WPF view with no logic beyond building its declared controls.
 */
namespace Dalsavio.G0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.ModbusVariables
{
    /// <summary>
    /// ModbusVariablesUi.xaml 的交互逻辑
    /// </summary>
    public partial class ModbusVariablesUi
    {
        public ModbusVariablesUi()
        {
            // Named controls stay null until this call connects them.
            InitializeComponent();
        }
    }
}
