/*
 * Code-behind for the channel 2 calibration view; constructing it loads the XAML layout and adds
 * no other behavior.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel2Calibration
{
    /// <summary>
    /// Channel2CalibrationUi.xaml 的交互逻辑
    /// </summary>
    public partial class Channel2CalibrationUi
    {
        public Channel2CalibrationUi()
        {
            this.InitializeComponent();
        }
    }
}
