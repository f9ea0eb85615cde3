/*
 * Builds this view from its paired XAML markup and adds no behaviour of its own.
 */
namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HARTOutput
{
    /// <summary>
    /// HARTOutputUi.xaml 的交互逻辑
    /// </summary>
    public partial class HARTOutputUi
    {
        public HARTOutputUi()
        {
            // Loads the markup; without this call the control has no content.
            InitializeComponent();
        }
    }
}
