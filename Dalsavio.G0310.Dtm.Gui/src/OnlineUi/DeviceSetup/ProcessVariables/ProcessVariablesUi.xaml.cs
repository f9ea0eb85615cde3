/*
 * Code-behind for a WPF user control; it adds no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables
{
    /// <summary>
    /// Interaction logic for ProcessVariablesUi.xaml
    /// </summary>
    public partial class ProcessVariablesUi : UserControl
    {
        public ProcessVariablesUi()
        {
            // Must run before any element declared in the XAML can be used.
            InitializeComponent();
        }
    }
}
