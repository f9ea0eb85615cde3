/*
 * WPF user control with no logic beyond loading the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup
{
    /// <summary>
    /// DetailedSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class DetailedSetupUi : UserControl
    {
        public DetailedSetupUi()
        {
            InitializeComponent();
        }
    }
}
