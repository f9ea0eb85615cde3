/*
 * Code-behind whose only work is building the calibration view from its XAML markup when
 * constructed.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration
{
    /// <summary>
    /// CalibrationUi.xaml 的交互逻辑
    /// </summary>
    public partial class CalibrationUi
    {
        public CalibrationUi()
        {
            this.InitializeComponent();
        }
    }
}
