/*
 * WPF user control code-behind with no logic beyond loading its XAML markup in the constructor.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DiagService
{
    /// <summary>
    /// Interaction logic for DiagServiceUi.xaml
    /// </summary>
    public partial class DiagServiceUi : UserControl
    {
        public DiagServiceUi()
        {
            InitializeComponent();
        }
    }
}
