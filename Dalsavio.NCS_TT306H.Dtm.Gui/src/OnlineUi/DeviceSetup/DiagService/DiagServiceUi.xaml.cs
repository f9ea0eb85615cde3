/*
 * Code-behind for a WPF user control that adds no logic of its own; its content comes from the
 * XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService
{
    /// <summary>
    /// Interaction logic for DiagServiceUi.xaml
    /// </summary>
    public partial class DiagServiceUi : UserControl
    {
        public DiagServiceUi()
        {
            // InitializeComponent loads the XAML, so named elements stay null until this call has
            // run.
            InitializeComponent();
        }
    }
}
