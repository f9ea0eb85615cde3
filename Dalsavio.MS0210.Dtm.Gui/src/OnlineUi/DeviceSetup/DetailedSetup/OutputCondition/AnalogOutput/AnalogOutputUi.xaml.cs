/*
 * Code-behind with no logic beyond building this view from its XAML markup.
 */
namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
{
    /// <summary>
    /// AnalogOutputUi.xaml 的交互逻辑
    /// </summary>
    public partial class AnalogOutputUi
    {
        public AnalogOutputUi()
        {
            // Loads the markup, so elements declared there exist only after this call.
            InitializeComponent();
        }
    }
}
