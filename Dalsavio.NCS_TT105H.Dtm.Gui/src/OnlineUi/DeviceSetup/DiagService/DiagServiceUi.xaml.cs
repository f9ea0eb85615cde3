/*
 * Code-behind for a WPF user control with no logic; the constructor just loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService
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
