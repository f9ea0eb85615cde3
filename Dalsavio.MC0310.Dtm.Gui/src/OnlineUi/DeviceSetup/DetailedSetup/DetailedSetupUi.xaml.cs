/*
 * Code-behind for a WPF user control; all layout and behaviour come from its paired XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup
{
    /// <summary>
    /// DetailedSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class DetailedSetupUi : UserControl
    {
        public DetailedSetupUi()
        {
            // Loads that XAML; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
