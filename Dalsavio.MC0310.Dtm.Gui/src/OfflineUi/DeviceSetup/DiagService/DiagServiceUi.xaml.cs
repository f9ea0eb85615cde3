/*
 * Code-behind for the DiagService view; its constructor only loads the XAML layout.
 */
namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DiagService
{
    public partial class DiagServiceUi 
    {
        public DiagServiceUi()
        {
            this.InitializeComponent();
        }
    }
}
