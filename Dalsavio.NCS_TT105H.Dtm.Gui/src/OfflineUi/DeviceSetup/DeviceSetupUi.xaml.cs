/*
 * WPF code-behind for a user control defined by its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup
{
    /// <summary>
    /// DeviceSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceSetupUi : UserControl
    {
        public DeviceSetupUi()
        {
            // Builds the control's visual tree from its XAML markup.
            InitializeComponent();
        }
    }
}
