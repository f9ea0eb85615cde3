/*
 * WPF user control code-behind whose only job is loading the XAML layout.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PVSetup
{
    /// <summary>
    /// PVSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class PVSetupUi : UserControl
    {
        public PVSetupUi()
        {
            // Parses and applies the control's XAML before the control is shown or used.
            InitializeComponent();
        }
    }
}
