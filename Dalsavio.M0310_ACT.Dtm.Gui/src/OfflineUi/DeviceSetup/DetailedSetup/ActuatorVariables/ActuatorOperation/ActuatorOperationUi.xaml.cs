/*
 * WPF user control with no fields or handlers here.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.ActuatorVariables.ActuatorOperation
{
    /// <summary>
    /// Interaction logic for ActuatorOperationUi.xaml
    /// </summary>
    public partial class ActuatorOperationUi : UserControl
    {
        public ActuatorOperationUi()
        {
            // Builds the element tree from ActuatorOperationUi.xaml, so the control stays empty
            // without this call.
            InitializeComponent();
        }
    }
}
