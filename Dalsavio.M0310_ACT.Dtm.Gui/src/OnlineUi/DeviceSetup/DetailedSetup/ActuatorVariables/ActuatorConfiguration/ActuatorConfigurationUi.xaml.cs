/*
 * Code-behind for a WPF user control; its constructor loads the layout declared in the matching
 * XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.ActuatorVariables.ActuatorConfiguration
{
    public partial class ActuatorConfigurationUi : UserControl
    {
        public ActuatorConfigurationUi()
        {
            InitializeComponent();
        }
    }
}
