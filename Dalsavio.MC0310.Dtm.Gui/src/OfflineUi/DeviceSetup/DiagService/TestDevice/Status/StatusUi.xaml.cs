/*
 * Code-behind for the test device status view; it only loads its XAML layout.
 */
namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TestDevice.Status
{
    public partial class StatusUi 
    {
        public StatusUi()
        {
            this.InitializeComponent();
        }
    }
}
