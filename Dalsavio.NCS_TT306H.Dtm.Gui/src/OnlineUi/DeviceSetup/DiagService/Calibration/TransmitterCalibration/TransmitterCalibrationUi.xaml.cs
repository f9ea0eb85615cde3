/*
 * Code-behind for the transmitter calibration view; the constructor loads its XAML layout and the
 * class adds nothing else.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration
{
    /// <summary>
    /// TransmitterCalibrationUi.xaml 的交互逻辑
    /// </summary>
    public partial class TransmitterCalibrationUi
    {
        public TransmitterCalibrationUi()
        {
            this.InitializeComponent();
        }
    }
}
