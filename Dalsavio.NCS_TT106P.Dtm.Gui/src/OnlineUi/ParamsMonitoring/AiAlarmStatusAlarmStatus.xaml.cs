/*
 * Code-behind for a WPF user control whose content is defined in XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// AiAlarmStatusAlarmStatus.xaml 的交互逻辑
    /// </summary>
    public partial class AiAlarmStatusAlarmStatus : UserControl
    {
        public AiAlarmStatusAlarmStatus()
        {
            // Builds the XAML-declared content; without this call the control renders empty.
            InitializeComponent();
        }
    }
}
