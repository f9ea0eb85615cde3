/*
 * WPF user control whose only code loads the layout declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup
{
    /// <summary>
    /// DeviceSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceSetupUi : UserControl
    {
        public DeviceSetupUi()
        {
            // Builds the element tree from markup; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
