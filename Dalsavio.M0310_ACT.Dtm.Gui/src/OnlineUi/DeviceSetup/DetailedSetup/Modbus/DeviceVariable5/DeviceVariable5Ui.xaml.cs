/*
 * Markup-only WPF user control; the class adds no logic of its own.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable5
{
    public partial class DeviceVariable5Ui : UserControl
    {
        public DeviceVariable5Ui()
        {
            InitializeComponent();
        }
    }
}
