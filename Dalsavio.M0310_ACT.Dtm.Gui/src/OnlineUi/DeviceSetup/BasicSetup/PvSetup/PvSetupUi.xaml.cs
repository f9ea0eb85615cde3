/*
 * Code-behind for a WPF UserControl whose content comes from its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PvSetup
{
    /// <summary>
    /// PvSetupUI.xaml 的交互逻辑
    /// </summary>
    public partial class PvSetupUi : UserControl
    {
        public PvSetupUi()
        {
            // Named elements stay null until this call returns.
            InitializeComponent();
        }
    }
}
