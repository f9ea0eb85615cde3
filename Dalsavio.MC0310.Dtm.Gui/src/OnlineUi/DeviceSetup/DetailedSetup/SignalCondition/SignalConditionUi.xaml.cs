/*
 * Code-behind for a WPF user control that adds no logic beyond what its XAML markup declares.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition
{
    /// <summary>
    /// SignalConditionUi.xaml 的交互逻辑
    /// </summary>
    public partial class SignalConditionUi : UserControl
    {
        public SignalConditionUi()
        {
            // Builds the visual tree from the paired XAML markup.
            InitializeComponent();
        }
    }
}
