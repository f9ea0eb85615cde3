/*
 * Code-behind for the UI3 LCD panel; constructing it only builds its layout from XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3
{
    /// <summary>
    /// UI3Ui.xaml 的交互逻辑
    /// </summary>
    public partial class UI3Ui : UserControl
    {
        public UI3Ui()
        {
            InitializeComponent();
        }
    }
}
