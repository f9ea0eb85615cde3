/*
 * Code-behind whose constructor only loads the XAML markup, so the visible content is defined
 * there.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition
{
    /// <summary>
    /// SignalConditionUi.xaml 的交互逻辑
    /// </summary>
    public partial class SignalConditionUi
    {
        public SignalConditionUi()
        {
            InitializeComponent();
        }
    }
}
