/*
 * Code-behind that builds this XAML view and adds no logic of its own.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// DeviceStatusPhysicalBlock.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceStatusPhysicalBlock
    {
        public DeviceStatusPhysicalBlock()
        {
            // Loads the markup; fields for named elements stay null until this runs.
            InitializeComponent();
        }

    }
}
