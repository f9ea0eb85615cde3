/*
 * Code-behind for a WPF user control that adds no logic of its own; everything it shows comes from
 * its XAML markup.
 */
using System.Windows.Controls;
using System.Windows;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration
{
    /// <summary>
    /// Interaction logic for CalibrationUi.xaml
    /// </summary>
    public partial class CalibrationUi : UserControl
    {
        public CalibrationUi()
        {
            InitializeComponent();
        }
    }
}
