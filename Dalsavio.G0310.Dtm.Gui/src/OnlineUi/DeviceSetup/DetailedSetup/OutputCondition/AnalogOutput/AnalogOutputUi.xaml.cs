/*
 * Partial view class whose other half is generated from XAML, and InitializeComponent there loads
 * the markup.
 */
namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
{
    /// <summary>
    /// AnalogOutputUi.xaml 的交互逻辑
    /// </summary>
    public partial class AnalogOutputUi
    {
        public AnalogOutputUi()
        {
            InitializeComponent();
        }
    }
}
