/*
 * Code-behind for a WPF user control that only loads its XAML and declares no other members.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration
{
    /// <summary>
    /// Interaction logic for TransmitterCalibrationUi.xaml
    /// </summary>
    public partial class TransmitterCalibrationUi : UserControl
    {
        public TransmitterCalibrationUi()
        {
            // Creates the elements the markup describes.
            InitializeComponent();
        }
    }
}
