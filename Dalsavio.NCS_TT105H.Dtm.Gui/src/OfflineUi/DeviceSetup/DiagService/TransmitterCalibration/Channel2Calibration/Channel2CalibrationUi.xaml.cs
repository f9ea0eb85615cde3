/*
 * Code-behind for a WPF user control; this partial class joins the class generated from its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel2Calibration
{
    /// <summary>
    /// Channel2CalibrationUi.xaml 的交互逻辑
    /// </summary>
    public partial class Channel2CalibrationUi : UserControl
    {
        public Channel2CalibrationUi()
        {
            // Loads and connects the markup, so any code reading its elements must come after this
            // call.
            InitializeComponent();
        }
    }
}
