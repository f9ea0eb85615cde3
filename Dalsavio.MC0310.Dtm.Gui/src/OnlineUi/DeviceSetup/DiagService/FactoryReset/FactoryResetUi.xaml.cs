/*
 * Code-behind for a WPF user control whose content is defined entirely in its XAML file.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.FactoryReset
{
    /// <summary>
    /// FactoryResetUi.xaml 的交互逻辑
    /// </summary>
    public partial class FactoryResetUi : UserControl
    {
        public FactoryResetUi()
        {
            // Must run first, before any named element is touched.
            InitializeComponent();
        }
    }
}
