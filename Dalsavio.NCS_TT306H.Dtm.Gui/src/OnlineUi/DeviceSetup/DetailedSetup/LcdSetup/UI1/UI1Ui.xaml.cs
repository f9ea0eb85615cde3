/*
 * Code-behind for a WPF user control; the class adds no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;
using Fdt.Dtm.CommonComponent.Contract;
using System.Windows;
using Dalsavio.NCS_TT306H.Dtm.Shared;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI1
{
    /// <summary>
    /// UI1Ui.xaml 的交互逻辑
    /// </summary>
    public partial class UI1Ui : UserControl
    {
        public UI1Ui()
        {
            // Creates the elements the markup declares.
            InitializeComponent();
        }
    }
}
