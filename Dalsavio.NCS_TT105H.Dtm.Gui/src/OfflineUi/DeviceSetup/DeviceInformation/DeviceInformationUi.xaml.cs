/*
 * A WPF user control with no code-behind logic; all content and bindings come from the XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DeviceInformation
{
    /// <summary>
    /// DeviceInformationUi.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceInformationUi : UserControl
    {
        public DeviceInformationUi()
        {
            // Builds the control's visual tree from the markup before first use.
            InitializeComponent();
        }
    }
}
