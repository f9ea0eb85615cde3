namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup
{
    /// <summary>
    /// Interaction logic for BasicSetupUi.xaml
    /// </summary>
    public partial class BasicSetupUi
    {
        public BasicSetupUi()
        {
            // Loads the markup in BasicSetupUi.xaml, which also sets UserControl as the base
            // class.
            InitializeComponent();
        }
    }
}
