/*
 * Code-behind for a WPF user control built only from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PVSetup
{
    /// <summary>
    /// PVSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class PVSetupUi : UserControl
    {
        public PVSetupUi()
        {
            // Must run before any named elements are used.
            InitializeComponent();
        }
    }
}
