/*
 * Code-behind for a WPF user control whose content comes only from its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI2
{
    /// <summary>
    /// UI2Ui.xaml 的交互逻辑
    /// </summary>
    public partial class UI2Ui : UserControl
    {
        public UI2Ui()
        {
            // Loads the markup; must run before named elements are accessed.
            InitializeComponent();
        }
    }
}
