/*
 * Code-behind for a XAML view; its constructor loads the markup-defined content.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup
{
    public partial class BasicSetupUi
    {
        public BasicSetupUi()
        {
            InitializeComponent();
        }
    }
}
