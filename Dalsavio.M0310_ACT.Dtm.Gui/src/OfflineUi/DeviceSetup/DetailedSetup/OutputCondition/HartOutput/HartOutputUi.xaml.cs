/*
 * Code-behind for a XAML view; construction only loads the controls declared in the markup.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput
{
    /// <summary>
    /// HartOutputUi.xaml 的交互逻辑
    /// </summary>
    public partial class HartOutputUi
    {
        public HartOutputUi()
        {
            InitializeComponent();
        }
    }
}
