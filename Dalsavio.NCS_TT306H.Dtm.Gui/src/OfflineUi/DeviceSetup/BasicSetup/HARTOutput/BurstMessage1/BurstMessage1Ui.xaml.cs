/*
 * Code-behind for a WPF user control; everything it shows is declared in its XAML, not here.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage1
{
    /// <summary>
    /// BurstMessage1Ui.xaml 的交互逻辑
    /// </summary>
    public partial class BurstMessage1Ui : UserControl
    {
        public BurstMessage1Ui()
        {
            // Builds the control from its XAML markup, so it must stay first in the constructor.
            InitializeComponent();
        }
    }
}
