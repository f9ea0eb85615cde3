/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML.
 */
using System.Windows.Controls;
using System.Windows;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// AiLowerLimitAlarm.xaml 的交互逻辑
    /// </summary>
    public partial class AiLowerLimitAlarm : UserControl
    {
        public AiLowerLimitAlarm()
        {
            // Creates the elements declared in the XAML.
            InitializeComponent();
        }
    }
}
