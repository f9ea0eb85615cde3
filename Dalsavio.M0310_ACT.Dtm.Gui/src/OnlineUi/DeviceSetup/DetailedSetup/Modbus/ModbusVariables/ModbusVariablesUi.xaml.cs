/*
 * Partial WPF user control class; its other half is generated from the XAML file.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.ModbusVariables
{
    public partial class ModbusVariablesUi : UserControl
    {
        public ModbusVariablesUi()
        {
            InitializeComponent();
        }
    }
}
