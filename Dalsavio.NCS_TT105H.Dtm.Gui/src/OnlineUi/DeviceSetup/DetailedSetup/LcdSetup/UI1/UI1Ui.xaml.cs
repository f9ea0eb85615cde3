namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI1
{
    /// <summary>
    /// Interaction logic for UI1Ui.xaml
    /// </summary>
    public partial class UI1Ui
    {
        public UI1Ui()
        {
            // Loads the markup in UI1Ui.xaml, which also sets UserControl as the base class.
            InitializeComponent();
        }
    }
}
