/*
 * Holds no logic of its own, since construction just runs InitializeComponent, which loads the
 * view's XAML markup.
 */
namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput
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
