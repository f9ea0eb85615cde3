/*
 * Code-behind for a WPF user control that adds no behavior of its own.
 */
namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi {

    /// <summary>
    /// OnlineParameterUi
    /// </summary>
    public partial class OnlineParameterUi : System.Windows.Controls.UserControl {

        public OnlineParameterUi() {
            // Loads the XAML markup; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
