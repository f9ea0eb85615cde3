using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsCalibration
{
    /// <summary>
    /// Trd1Calibration page; its controls are the page view model's ControlData, shown by the page host.
    /// </summary>
    public partial class Trd1Calibration : UserControl
    {
        public Trd1Calibration()
        {
            InitializeComponent();
        }
    }
}
