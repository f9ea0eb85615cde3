/*
 * Code-behind that only builds this view from its paired XAML markup.
 */
namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup
{
    /// <summary>
    /// LcdSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class LcdSetupUi
    {
        public LcdSetupUi()
        {
            // Skipping this call leaves the control empty.
            InitializeComponent();
        }
    }
}
