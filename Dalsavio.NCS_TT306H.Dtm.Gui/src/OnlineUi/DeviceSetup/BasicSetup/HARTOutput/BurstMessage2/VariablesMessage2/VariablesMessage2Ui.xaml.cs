/*
 * A WPF user control whose code-behind only builds the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage2.VariablesMessage2
{
    /// <summary>
    /// Interaction logic for VariablesMessage2Ui.xaml
    /// </summary>
    public partial class VariablesMessage2Ui : UserControl
    {
        public VariablesMessage2Ui()
        {
            // Loads the XAML layout; without this call the control would show nothing.
            InitializeComponent();
        }
    }
}
