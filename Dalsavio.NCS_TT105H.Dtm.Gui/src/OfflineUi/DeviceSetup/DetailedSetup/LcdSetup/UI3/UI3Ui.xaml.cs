/*
 * Code-behind for a WPF user control whose content comes only from its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3
{
    /// <summary>
    /// UI3Ui.xaml 的交互逻辑
    /// </summary>
    public partial class UI3Ui : UserControl
    {
        public UI3Ui()
        {
            // Loads the markup; must run before named elements are accessed.
            InitializeComponent();
        }
    }
}
