/*
 * Code-behind for a WPF user control whose content is declared in its XAML.
 */
using System.Windows.Controls;
using System.Windows;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// AiLowerLimitWarning.xaml 的交互逻辑
    /// </summary>
    public partial class AiLowerLimitWarning : UserControl
    {
        public AiLowerLimitWarning()
        {
            // Builds that content; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
