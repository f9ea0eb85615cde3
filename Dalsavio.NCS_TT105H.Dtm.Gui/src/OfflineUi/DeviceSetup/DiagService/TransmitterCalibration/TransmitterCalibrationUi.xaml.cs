/*
 * WPF user control whose only code is a constructor that loads its XAML layout.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration
{
    /// <summary>
    /// TransmitterCalibrationUi.xaml 的交互逻辑
    /// </summary>
    public partial class TransmitterCalibrationUi : UserControl
    {
        public TransmitterCalibrationUi()
        {
            // Generated from the XAML at build time, it parses the markup and builds the control's
            // content.
            InitializeComponent();
        }
    }
}
