/*
 * Code-behind for the output condition control, which imports the namespaces holding the
 * AnalogOutputUi and HARTOutputUi panels; constructing it only builds its XAML layout.
 */
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HARTOutput;
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition
{
    /// <summary>
    /// OutputConditionUi.xaml 的交互逻辑
    /// </summary>
    public partial class OutputConditionUi : UserControl
    {
        public OutputConditionUi()
        {
            // Named elements from the markup can only be used after this call.
            InitializeComponent();
        }
    }
}
