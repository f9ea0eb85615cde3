/*
 * WPF user control code-behind that only loads its XAML markup.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsCalibration
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for FactoryCalibration.xaml
    /// </summary>
    public partial class FactoryCalibration : UserControl
    {
        public FactoryCalibration()
        {
            // Named markup elements exist only after this call.
            this.InitializeComponent();
        }
    }
}
