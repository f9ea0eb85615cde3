using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsCalibration
{
    /// <summary>
    /// HighPointCalibration page; its controls are the page view model's ControlData, shown by the page host.
    /// </summary>
    public partial class HighPointCalibration : UserControl
    {
        public HighPointCalibration()
        {
            InitializeComponent();
        }
    }
}
