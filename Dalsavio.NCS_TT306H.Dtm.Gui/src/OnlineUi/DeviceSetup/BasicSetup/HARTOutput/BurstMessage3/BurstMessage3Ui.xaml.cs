/*
 * Code-behind for a WPF user control whose elements are all declared in XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage3
{
    /// <summary>
    /// BurstMessage3Ui.xaml 的交互逻辑
    /// </summary>
    public partial class BurstMessage3Ui : UserControl
    {
        public BurstMessage3Ui()
        {
            // Builds those declared elements; skipping it leaves the control blank.
            InitializeComponent();
        }
    }
}
