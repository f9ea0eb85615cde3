/*
 * WPF user control whose only code loads the markup in ActuatorVariablesUi.xaml when constructed.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.ActuatorVariables
{
    /// <summary>
    /// Interaction logic for ActuatorVariablesUi.xaml
    /// </summary>
    public partial class ActuatorVariablesUi : UserControl
    {
        public ActuatorVariablesUi()
        {
            // Named elements from the markup are set only after this call.
            InitializeComponent();
        }
    }
}
