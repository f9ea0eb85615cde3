/*
 * WPF code-behind for a user control whose layout comes from its XAML markup; it adds no
 * behaviour.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage0
{
    /// <summary>
    /// BurstMessage0Ui.xaml 的交互逻辑
    /// </summary>
    public partial class BurstMessage0Ui : UserControl
    {
        public BurstMessage0Ui()
        {
            // Loads the XAML layout; named child elements stay null until this runs.
            InitializeComponent();
        }
    }
}
