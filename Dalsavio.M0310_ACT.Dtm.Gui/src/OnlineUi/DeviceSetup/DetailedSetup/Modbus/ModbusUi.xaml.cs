/*
 * WPF user control with no code beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus
{
    public partial class ModbusUi : UserControl
    {
        public ModbusUi()
        {
            InitializeComponent();
        }
    }
}
