/*
 * Code-behind for a WPF user control that holds no logic; its constructor only loads the markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel1Calibration
{
    /// <summary>
    /// Interaction logic for Channel1CalibrationUi.xaml
    /// </summary>
    public partial class Channel1CalibrationUi : UserControl
    {
        public Channel1CalibrationUi()
        {
            // Named elements declared in the XAML stay null until this call has run.
            InitializeComponent();
        }
    }
}
