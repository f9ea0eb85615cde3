namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3
{
    /// <summary>
    /// Interaction logic for UI3Ui.xaml
    /// </summary>
    public partial class UI3Ui
    {
        public UI3Ui()
        {
            // Only loads the declared XAML; no state or logic lives here.
            InitializeComponent();
        }
    }
}
