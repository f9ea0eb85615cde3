/*
 * Code-behind for a WPF user control that does nothing except load its XAML content.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.HARTOutput
{
    /// <summary>
    /// HARTOutputUi.xaml 的交互逻辑
    /// </summary>
    public partial class HARTOutputUi : UserControl
    {
        public HARTOutputUi()
        {
            // Loads the XAML markup; without this call the control renders empty.
            InitializeComponent();
        }
    }
}
