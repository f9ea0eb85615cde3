/*
 * WPF user control that loads its XAML markup on construction and carries no extra logic.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.ReRange
{
    public partial class ReRangeUi : UserControl
    {
        public ReRangeUi()
        {
            InitializeComponent();
        }
    }
}
