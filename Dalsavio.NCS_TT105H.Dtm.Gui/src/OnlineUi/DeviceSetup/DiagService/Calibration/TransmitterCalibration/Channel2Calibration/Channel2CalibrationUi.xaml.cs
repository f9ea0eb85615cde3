/*
 * Code-behind for a WPF user control whose constructor does nothing but load the matching XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel2Calibration
{
    /// <summary>
    /// Interaction logic for Channel2CalibrationUi.xaml
    /// </summary>
    public partial class Channel2CalibrationUi : UserControl
    {
        public Channel2CalibrationUi()
        {
            // This must run first so that the elements declared in the markup exist.
            InitializeComponent();
        }
    }
}
