/*
 * Code-behind for the detailed device setup view; its constructor only loads the XAML layout.
 */
namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup
{
    public partial class DetailedSetupUi 
    {
        public DetailedSetupUi()
        {
            this.InitializeComponent();
        }
    }
}
