/*
 * Code-behind with no logic of its own; all of this view comes from its XAML.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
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
