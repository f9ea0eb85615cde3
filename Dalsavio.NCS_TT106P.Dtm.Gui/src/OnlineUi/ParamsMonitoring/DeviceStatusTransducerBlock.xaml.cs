/*
 * Code-behind for a XAML view whose construction only loads its markup.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// DeviceStatusTransducerBlock.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceStatusTransducerBlock
    {
        public DeviceStatusTransducerBlock()
        {
            // Any later constructor code that touches elements must come after this call.
            InitializeComponent();
        }
    }
}
