/*
 * WPF user control whose constructor builds its XAML-declared elements through InitializeComponent
 * and adds no other logic.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition {
    public partial class OutputConditionUi : System.Windows.Controls.UserControl {
        public OutputConditionUi() {
            InitializeComponent();
        }
    }
}
