/*
 * Code-behind for the UI4 LCD panel; constructing it only builds its layout from XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4
{
    /// <summary>
    /// UI4Ui.xaml 的交互逻辑
    /// </summary>
    public partial class UI4Ui : UserControl
    {
        public UI4Ui()
        {
            InitializeComponent();
        }
    }
}
