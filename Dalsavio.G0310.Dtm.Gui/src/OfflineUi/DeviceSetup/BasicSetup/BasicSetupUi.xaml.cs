/*
 * Code-behind for a WPF user control whose only logic is loading the layout defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup
{
    /// <summary>
    /// BasicSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class BasicSetupUi : UserControl
    {
        public BasicSetupUi()
        {
            // Builds the XAML-defined content; without this call the control stays empty.
            this.InitializeComponent();
        }
    }
}
