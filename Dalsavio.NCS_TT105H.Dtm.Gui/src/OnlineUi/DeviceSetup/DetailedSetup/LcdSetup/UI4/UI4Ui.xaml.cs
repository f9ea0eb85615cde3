namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4
{
    /// <summary>
    /// Interaction logic for UI4Ui.xaml
    /// </summary>
    public partial class UI4Ui
    {
        public UI4Ui()
        {
            // Loads the markup in UI4Ui.xaml, which also sets UserControl as the base class.
            InitializeComponent();
        }
    }
}
