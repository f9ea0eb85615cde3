/*
 * Code-behind that only turns its XAML markup into this view when constructed.
 */
namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition
{
    /// <summary>
    /// OutputConditionUi.xaml 的交互逻辑
    /// </summary>
    public partial class OutputConditionUi
    {
        public OutputConditionUi()
        {
            // Elements declared in the markup exist only after this call.
            InitializeComponent();
        }
    }
}
