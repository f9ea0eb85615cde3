using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsCalibration
{
    /// <summary>
    /// LowPointCalibration page; its controls are the page view model's ControlData, shown by the page host.
    /// </summary>
    public partial class LowPointCalibration : UserControl
    {
        public LowPointCalibration()
        {
            InitializeComponent();
        }
    }
}
