/*
 * WPF user control whose content comes entirely from its paired XAML markup, with no logic of its
 * own.
 */
using System.Windows;
using System.Windows.Controls;


namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage1.VariablesMessage1
{
    /// <summary>
    /// VariablesMessage1Ui.xaml 的交互逻辑
    /// </summary>
    public partial class VariablesMessage1Ui : UserControl
    {
        public VariablesMessage1Ui()
        {
            // Builds the XAML-defined elements; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
