namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI2
{
    /// <summary>
    /// Interaction logic for UI2Ui.xaml
    /// </summary>
    public partial class UI2Ui
    {
        public UI2Ui()
        {
            // Keep this first in the constructor so the layout exists afterwards.
            InitializeComponent();
        }
    }
}
