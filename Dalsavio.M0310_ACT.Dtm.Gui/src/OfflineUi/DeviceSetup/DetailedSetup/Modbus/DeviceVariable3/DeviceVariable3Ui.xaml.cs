/*
 * Code-behind for a WPF user control whose whole layout and behaviour come from its XAML markup,
 * with no logic added here.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable3
{
    /// <summary>
    ///     DeviceVariable3Ui.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceVariable3Ui : UserControl
    {
        public DeviceVariable3Ui()
        {
            // Builds the control's visual tree from the XAML, so named elements only exist after
            // this call.
            InitializeComponent();
        }
    }
}
