/*
 * Code-behind for a WPF user control with no logic of its own; its content comes from the paired
 * XAML.
 */
using System.Windows.Controls;


namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage0.VariablesMessage0
{
    /// <summary>
    /// VariablesMessage0Ui.xaml 的交互逻辑
    /// </summary>
    public partial class VariablesMessage0Ui : UserControl
    {
        public VariablesMessage0Ui()
        {
            // Loads the XAML-defined elements; without this call the control stays empty.
            InitializeComponent();
        }
    }
}
