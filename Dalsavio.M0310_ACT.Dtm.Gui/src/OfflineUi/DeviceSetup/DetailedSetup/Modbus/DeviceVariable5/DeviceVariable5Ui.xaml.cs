/*
 * Code-behind for a WPF user control whose layout and content are declared in its XAML, with
 * nothing added in code.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable5
{
    /// <summary>
    ///     DeviceVariable5Ui.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceVariable5Ui : UserControl
    {
        public DeviceVariable5Ui()
        {
            // Creates and connects the XAML-defined elements; named elements are unset until this
            // call runs.
            InitializeComponent();
        }
    }
}
