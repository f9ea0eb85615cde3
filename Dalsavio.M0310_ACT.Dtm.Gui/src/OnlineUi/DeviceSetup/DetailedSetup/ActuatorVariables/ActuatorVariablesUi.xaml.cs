/*
 * Code-behind for a WPF user control; without InitializeComponent the XAML-declared elements would
 * never appear.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.ActuatorVariables
{
    public partial class ActuatorVariablesUi : UserControl
    {
        public ActuatorVariablesUi()
        {
            InitializeComponent();
        }
    }
}
