/*
 * WPF user control code-behind whose constructor only builds the element tree generated from its
 * markup, with no logic added here.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel1Calibration
{
    /// <summary>
    /// Interaction logic for Channel1CalibrationUi.xaml
    /// </summary>
    public partial class Channel1CalibrationUi : UserControl
    {
        public Channel1CalibrationUi()
        {
            // Any code that reads named child elements must come after this call.
            InitializeComponent();
        }
    }
}
