/*
 * A WPF user control with no code-behind logic; its content comes entirely from the XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup
{
    /// <summary>
    /// BasicSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class BasicSetupUi : UserControl
    {
        public BasicSetupUi()
        {
            // Loads the XAML content; named elements are unset until this call.
            InitializeComponent();
        }
    }
}
