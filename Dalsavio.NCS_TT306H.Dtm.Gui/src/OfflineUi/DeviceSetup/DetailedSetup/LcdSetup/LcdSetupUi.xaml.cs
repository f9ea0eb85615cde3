namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup
{
    /// <summary>
    /// Interaction logic for LcdSetupUi.xaml
    /// </summary>
    public partial class LcdSetupUi
    {
        public LcdSetupUi()
        {
            // Builds the tree from LcdSetupUi.xaml; removing it leaves an empty view.
            InitializeComponent();
        }
    }
}
