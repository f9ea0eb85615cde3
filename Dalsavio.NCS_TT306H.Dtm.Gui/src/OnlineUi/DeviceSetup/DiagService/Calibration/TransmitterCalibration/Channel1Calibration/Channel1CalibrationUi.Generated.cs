/*
 * A WPF user control. InitializeComponent runs in the constructor, so its declared child elements
 * exist once construction returns.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel1Calibration {
    public partial class Channel1CalibrationUi : System.Windows.Controls.UserControl {
        public Channel1CalibrationUi() { this.InitializeComponent(); }
    }
}
