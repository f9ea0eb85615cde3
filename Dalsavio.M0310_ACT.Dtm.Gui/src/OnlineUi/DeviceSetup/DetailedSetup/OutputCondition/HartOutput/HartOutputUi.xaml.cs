/*
 * WPF user control code-behind; the constructor calls InitializeComponent to build the control's
 * XAML-defined layout.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput {
    public partial class HartOutputUi : System.Windows.Controls.UserControl {
        public HartOutputUi() {
            InitializeComponent();
        }
    }
}
