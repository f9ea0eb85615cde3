/*
 * Code-behind for a WPF user control whose layout lives in the matching XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// AiAlarmStatusFunctionBlockAnalogInput.xaml 的交互逻辑
    /// </summary>
    public partial class AiAlarmStatusFunctionBlockAnalogInput : UserControl
    {
        public AiAlarmStatusFunctionBlockAnalogInput()
        {
            // Loads that XAML; skipping it leaves the control blank.
            InitializeComponent();
        }
    }
}
