/*
 * A WPF user control; its constructor builds the visual tree by calling InitializeComponent.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.ReRange {
    public partial class ReRangeUi : System.Windows.Controls.UserControl {
        public ReRangeUi() { this.InitializeComponent(); }
    }
}
