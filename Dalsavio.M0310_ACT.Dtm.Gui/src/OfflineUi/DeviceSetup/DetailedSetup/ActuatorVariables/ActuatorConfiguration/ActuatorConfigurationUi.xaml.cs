/*
 * WPF user control with no state or logic of its own.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.ActuatorVariables.ActuatorConfiguration
{
    /// <summary>
    /// Interaction logic for ActuatorConfigurationUi.xaml
    /// </summary>
    public partial class ActuatorConfigurationUi : UserControl
    {
        public ActuatorConfigurationUi()
        {
            // Loads ActuatorConfigurationUi.xaml and builds its element tree, so named elements
            // are null before it runs.
            InitializeComponent();
        }
    }
}
