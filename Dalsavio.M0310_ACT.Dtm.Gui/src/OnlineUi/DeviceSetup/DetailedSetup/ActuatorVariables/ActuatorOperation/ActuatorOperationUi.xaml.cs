/*
 * WPF user control whose visible content lives in XAML; construction only builds that
 * markup-defined tree.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.ActuatorVariables.ActuatorOperation
{
    public partial class ActuatorOperationUi : UserControl
    {
        public ActuatorOperationUi()
        {
            InitializeComponent();
        }
    }
}
