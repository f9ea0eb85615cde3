/*
 * WPF user control code-behind holding no state; construction only loads the XAML layout.
 */
using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PvSetup
{
    /// <summary>
    /// PvSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class PvSetupUi : UserControl
    {
        public PvSetupUi()
        {
            // Must run in the constructor so the XAML content exists before display.
            this.InitializeComponent();
        }
    }
}
