/*
 * Code-behind for a WPF user control with no members besides its constructor.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.Status
{
    /// <summary>
    /// StatusUi.xaml 的交互逻辑
    /// </summary>
    public partial class StatusUi : UserControl
    {
        public StatusUi()
        {
            // Instantiates the elements declared in the paired XAML file.
            InitializeComponent();
        }
    }
}
