/*
 * Code-behind for the analog output panel; constructing it just builds the control from its XAML
 * markup, with no other logic.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
{
    /// <summary>
    /// AnalogOutputUi.xaml 的交互逻辑
    /// </summary>
    public partial class AnalogOutputUi : UserControl
    {
        public AnalogOutputUi()
        {
            InitializeComponent();
        }
    }
}
