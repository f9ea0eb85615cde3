/*
 * Code-behind for a WPF user control whose layout and content are all declared in its XAML markup.
 */
using System.Windows.Controls;
using Fdt.Dtm.CommonComponent.Contract;
using System.Windows;
using Dalsavio.NCS_TT306H.Dtm.Shared;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI2
{
    /// <summary>
    /// UI2Ui.xaml 的交互逻辑
    /// </summary>
    public partial class UI2Ui : UserControl
    {
        public UI2Ui()
        {
            // Loads that markup into this control.
            InitializeComponent();
        }
    }
}
