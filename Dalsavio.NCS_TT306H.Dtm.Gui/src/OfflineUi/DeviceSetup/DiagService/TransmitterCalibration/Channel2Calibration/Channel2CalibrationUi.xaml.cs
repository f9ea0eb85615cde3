/*
 * Code-behind for a WPF user control whose layout is defined in its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel2Calibration
{
    /// <summary>
    /// Interaction logic for Channel2CalibrationUi.xaml
    /// </summary>
    public partial class Channel2CalibrationUi : UserControl
    {
        public Channel2CalibrationUi()
        {
            // Loads the XAML element tree; elements named in the markup are unset until it runs.
            InitializeComponent();
        }
    }
}
