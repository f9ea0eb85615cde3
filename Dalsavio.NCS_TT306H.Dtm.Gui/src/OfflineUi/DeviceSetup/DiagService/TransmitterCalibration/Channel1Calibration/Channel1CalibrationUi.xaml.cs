/*
 * Code-behind for a WPF user control whose layout is defined in its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel1Calibration
{
    /// <summary>
    /// Interaction logic for Channel1CalibrationUi.xaml
    /// </summary>
    public partial class Channel1CalibrationUi : UserControl
    {
        public Channel1CalibrationUi()
        {
            // Builds the element tree from the XAML, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
