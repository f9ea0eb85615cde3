/*
 * Code-behind for a XAML view whose constructor only loads its markup through InitializeComponent.
 */
namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus
{
    /// <summary>
    /// ModbusUi.xaml 的交互逻辑
    /// </summary>
    public partial class ModbusUi
    {
        public ModbusUi()
        {
            InitializeComponent();
        }
    }
}
