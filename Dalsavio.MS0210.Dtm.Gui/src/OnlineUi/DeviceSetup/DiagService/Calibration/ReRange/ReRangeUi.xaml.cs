/*
 * Code-behind for a WPF user control whose appearance is declared entirely in its XAML file.
 */
using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.ReRange
{
    /// <summary>
    /// Interaction logic for ReRangeUi.xaml
    /// </summary>
    public partial class ReRangeUi : UserControl
    {
        public ReRangeUi()
        {
            // Creates the elements described in the matching XAML markup.
            InitializeComponent();
        }
    }
}
