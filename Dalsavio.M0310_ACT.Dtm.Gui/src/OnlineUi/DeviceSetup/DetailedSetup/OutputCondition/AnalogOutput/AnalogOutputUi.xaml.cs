/*
 * Code-behind for a WPF user control whose constructor only loads the layout defined in its XAML
 * markup.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput {
    public partial class AnalogOutputUi : System.Windows.Controls.UserControl {
        public AnalogOutputUi() {
            InitializeComponent();
        }
    }
}
