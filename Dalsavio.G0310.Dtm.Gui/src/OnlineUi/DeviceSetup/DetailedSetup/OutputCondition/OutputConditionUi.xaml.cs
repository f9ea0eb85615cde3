/*
 * View code-behind with no state, whose named XAML elements can be used only after
 * InitializeComponent has run.
 */
namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition
{
    /// <summary>
    /// OutputConditionUi.xaml 的交互逻辑
    /// </summary>
    public partial class OutputConditionUi
    {
        public OutputConditionUi()
        {
            InitializeComponent();
        }
    }
}
