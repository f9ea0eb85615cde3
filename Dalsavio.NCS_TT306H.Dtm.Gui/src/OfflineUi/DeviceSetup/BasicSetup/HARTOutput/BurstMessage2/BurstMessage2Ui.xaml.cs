/*
 * WPF user control code-behind that only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage2
{
    /// <summary>
    /// BurstMessage2Ui.xaml 的交互逻辑
    /// </summary>
    public partial class BurstMessage2Ui : UserControl
    {
        public BurstMessage2Ui()
        {
            // Builds the visual tree from the XAML and connects any named elements to fields.
            InitializeComponent();
        }
    }
}
