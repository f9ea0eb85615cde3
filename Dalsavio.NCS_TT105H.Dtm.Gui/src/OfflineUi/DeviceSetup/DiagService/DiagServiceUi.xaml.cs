/*
 * WPF code-behind for a user control whose layout and any bindings live in the XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService
{
    /// <summary>
    /// DiagServiceUi.xaml 的交互逻辑
    /// </summary>
    public partial class DiagServiceUi : UserControl
    {
        public DiagServiceUi()
        {
            // Must run before any code touches an element the markup declares.
            InitializeComponent();
        }
    }
}
