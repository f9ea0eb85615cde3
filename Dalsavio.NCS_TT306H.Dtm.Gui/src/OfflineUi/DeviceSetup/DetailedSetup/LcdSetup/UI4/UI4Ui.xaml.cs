namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4
{
    /// <summary>
    /// Interaction logic for UI4Ui.xaml
    /// </summary>
    public partial class UI4Ui
    {
        public UI4Ui()
        {
            // Named XAML fields are assigned here; they are null before this call.
            InitializeComponent();
        }
    }
}
