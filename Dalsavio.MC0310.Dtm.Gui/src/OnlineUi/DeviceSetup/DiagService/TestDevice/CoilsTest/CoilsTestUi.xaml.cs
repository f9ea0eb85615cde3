/*
 * Code-behind for a WPF user control holding no state, fields or handlers of its own.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.CoilsTest
{
    /// <summary>
    /// CoilsTestUi.xaml 的交互逻辑
    /// </summary>
    public partial class CoilsTestUi : UserControl
    {
        public CoilsTestUi()
        {
            // Parses and attaches the paired XAML layout.
            InitializeComponent();
        }
    }
}
