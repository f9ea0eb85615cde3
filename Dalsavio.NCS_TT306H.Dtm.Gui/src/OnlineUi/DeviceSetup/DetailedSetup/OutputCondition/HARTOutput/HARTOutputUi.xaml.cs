/*
 * Code-behind for the HART output panel; constructing it just builds the control from its XAML
 * markup, with no other logic.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HARTOutput
{
    /// <summary>
    /// HARTOutputUi.xaml 的交互逻辑
    /// </summary>
    public partial class HARTOutputUi : UserControl
    {
        public HARTOutputUi()
        {
            InitializeComponent();
        }
    }
}
