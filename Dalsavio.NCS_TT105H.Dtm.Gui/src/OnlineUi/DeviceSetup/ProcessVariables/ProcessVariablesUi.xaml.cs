/*
 * WPF user control code-behind that adds no logic and only builds the layout declared in its
 * paired XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables
{
    /// <summary>
    /// Interaction logic for ProcessVariablesUi.xaml
    /// </summary>
    public partial class ProcessVariablesUi : UserControl
    {
        public ProcessVariablesUi()
        {
            // Builds the XAML layout; named child elements stay null until this call returns.
            InitializeComponent();
        }
    }
}
