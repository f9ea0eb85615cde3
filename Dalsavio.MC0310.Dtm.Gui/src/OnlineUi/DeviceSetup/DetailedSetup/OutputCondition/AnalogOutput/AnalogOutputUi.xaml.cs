/*
 * Code-behind of a WPF user control; its only work is loading the markup-defined content in the
 * constructor.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
{
    /// <summary>
    /// Interaction logic for AnalogOutputUi.xaml
    /// </summary>
    public partial class AnalogOutputUi : UserControl
    {
        public AnalogOutputUi()
        {
            InitializeComponent();
        }
    }
}
