/*
 * A WPF user control with no code-behind logic; its content comes only from the XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI1
{
    /// <summary>
    /// UI1Ui.xaml 的交互逻辑
    /// </summary>
    public partial class UI1Ui : UserControl
    {
        public UI1Ui()
        {
            // Loads the markup; must run before named elements are accessed.
            InitializeComponent();
        }
    }
}
