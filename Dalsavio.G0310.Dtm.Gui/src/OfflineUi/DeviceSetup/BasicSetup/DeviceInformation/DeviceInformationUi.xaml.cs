/*
 * Code-behind for a WPF user control; everything it shows comes from its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.DeviceInformation
{
    /// <summary>
    /// DeviceInformationUi.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceInformationUi : UserControl
    {
        public DeviceInformationUi()
        {
            // Loads the markup-generated element tree and wires up named elements from the XAML.
            this.InitializeComponent();
        }
    }
}
