/*
 * A WPF user control whose constructor builds its content through InitializeComponent.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup {
    public partial class DetailedSetupUi : System.Windows.Controls.UserControl {
        public DetailedSetupUi() { this.InitializeComponent(); }
    }
}
