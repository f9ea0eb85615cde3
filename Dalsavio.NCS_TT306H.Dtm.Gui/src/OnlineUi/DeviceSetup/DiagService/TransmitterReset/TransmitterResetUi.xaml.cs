/*
 * Code-behind for the transmitter reset view; constructing it just loads the XAML-declared
 * controls.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TransmitterReset
{
    /// <summary>
    /// TransmitterResetUi.xaml 的交互逻辑
    /// </summary>
    public partial class TransmitterResetUi
    {
        public TransmitterResetUi()
        {
            this.InitializeComponent();
        }
    }
}
