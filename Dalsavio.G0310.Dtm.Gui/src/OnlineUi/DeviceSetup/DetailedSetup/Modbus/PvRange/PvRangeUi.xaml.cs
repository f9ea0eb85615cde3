/*
 * Code-behind view class whose constructor builds the element tree from the paired XAML and does
 * nothing more.
 */
namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.PvRange
{
    /// <summary>
    /// PvRangeUi.xaml 的交互逻辑
    /// </summary>
    public partial class PvRangeUi
    {
        public PvRangeUi()
        {
            InitializeComponent();
        }
    }
}
