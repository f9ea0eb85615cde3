/*
 * Code-behind for a XAML view; its constructor only loads the markup and adds no other behavior.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification
{
    /// <summary>
    /// DeviceIdentification.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceIdentification
    {
        public DeviceIdentification()
        {
            this.InitializeComponent();
        }
    }

}
