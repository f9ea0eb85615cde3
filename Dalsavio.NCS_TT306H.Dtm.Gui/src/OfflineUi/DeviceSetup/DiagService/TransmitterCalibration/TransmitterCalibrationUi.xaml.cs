/*
 * WPF user control whose layout comes from its XAML markup; the constructor only loads it.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration
{
    /// <summary>
    ///     Interaction logic for TransmitterCalibrationUi.xaml
    /// </summary>
    public partial class TransmitterCalibrationUi : UserControl
    {
        public TransmitterCalibrationUi()
        {
            // Parses the XAML and creates the child elements before the control is shown.
            InitializeComponent();
        }
    }
}
