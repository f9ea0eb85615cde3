/*
 * Code-behind for a WPF user control whose whole content is defined in its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService
{
    /// <summary>
    /// Interaction logic for DiagServiceUi.xaml
    /// </summary>
    public partial class DiagServiceUi : UserControl
    {
        public DiagServiceUi()
        {
            // Builds the control's elements from the XAML.
            InitializeComponent();
        }
    }
}
