namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI2
{
    /// <summary>
    /// Interaction logic for UI2Ui.xaml
    /// </summary>
    public partial class UI2Ui
    {
        public UI2Ui()
        {
            // Loads the markup in UI2Ui.xaml, which also sets UserControl as the base class.
            InitializeComponent();
        }
    }
}
