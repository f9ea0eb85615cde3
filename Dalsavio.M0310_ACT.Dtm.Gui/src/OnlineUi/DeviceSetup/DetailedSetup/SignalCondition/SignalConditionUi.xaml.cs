/*
 * Code-behind for a WPF user control whose content and behavior come only from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition
{
    /// <summary>
    /// SignalConditionUi.xaml 的交互逻辑
    /// </summary>
    public partial class SignalConditionUi : UserControl
    {
        public SignalConditionUi()
        {
            // Named XAML elements exist only after this call.
            InitializeComponent();

        }
    }
}
