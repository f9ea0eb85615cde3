/*
 * Code-behind of a WPF user control whose only work is building its XAML-defined content when
 * constructed.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration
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
