/*
 * Code-behind for a WPF user control with no logic of its own.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables
{
    /// <summary>
    /// Interaction logic for ProcessVariablesUi.xaml
    /// </summary>
    public partial class ProcessVariablesUi : UserControl
    {
        public ProcessVariablesUi()
        {
            // Named XAML elements stay null until this call returns.
            InitializeComponent();

        }
    }
}
