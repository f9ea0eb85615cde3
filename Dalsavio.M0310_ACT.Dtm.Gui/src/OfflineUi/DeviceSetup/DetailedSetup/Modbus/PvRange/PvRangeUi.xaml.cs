/*
 * Code-behind for a XAML view whose constructor only builds its markup-defined controls.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.PvRange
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
