namespace Dalsavio.G0310.Dtm.Gui.OnlineUi {
    
    
    /// <summary>
    /// OnlineParameterUi
    /// </summary>
    public partial class OnlineParameterUi : System.Windows.Controls.UserControl {
        
        public OnlineParameterUi() {
            InitializeComponent();
        }
    }
}
