namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3
{
    /// <summary>
    /// Interaction logic for UI3Ui.xaml
    /// </summary>
    public partial class UI3Ui
    {
        public UI3Ui()
        {
            // Loads the markup in UI3Ui.xaml, which also sets UserControl as the base class.
            InitializeComponent();
        }
    }
}
