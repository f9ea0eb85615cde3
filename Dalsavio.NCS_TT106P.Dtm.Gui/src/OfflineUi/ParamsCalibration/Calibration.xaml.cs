/*
 * WPF user control code-behind that adds no behaviour to its XAML.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsCalibration
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for Calibration.xaml
    /// </summary>
    public partial class Calibration : UserControl
    {
        public Calibration()
        {
            // Loads the elements declared in the markup.
            this.InitializeComponent();
        }
    }
}
