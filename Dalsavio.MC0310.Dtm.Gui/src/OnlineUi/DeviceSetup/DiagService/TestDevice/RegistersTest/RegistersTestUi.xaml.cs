/*
 * Code-behind for a WPF user control; its constructor only loads the markup defined in XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.RegistersTest
{
    /// <summary>
    /// RegistersTestUi.xaml 的交互逻辑
    /// </summary>
    public partial class RegistersTestUi : UserControl
    {
        public RegistersTestUi()
        {
            // Without this call the control would render empty.
            InitializeComponent();
        }
    }
}
