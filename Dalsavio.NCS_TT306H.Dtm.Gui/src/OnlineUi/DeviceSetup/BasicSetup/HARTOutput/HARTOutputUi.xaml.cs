/*
 * Code-behind for the HART output user control; its constructor only loads the XAML content.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput
{
    /// <summary>
    /// HARTOutputUi.xaml 的交互逻辑
    /// </summary>
    public partial class HARTOutputUi : System.Windows.Controls.UserControl
    {
        public HARTOutputUi()
        {
            this.InitializeComponent();
        }
    }
}
