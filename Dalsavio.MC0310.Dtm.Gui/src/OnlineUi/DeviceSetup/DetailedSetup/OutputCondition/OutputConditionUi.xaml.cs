/*
 * Plain WPF user control code-behind with no logic of its own.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition
{
    /// <summary>
    /// Interaction logic for OutputConditionUi.xaml
    /// </summary>
    public partial class OutputConditionUi : UserControl
    {
        public OutputConditionUi()
        {
            // This XAML-generated call creates the child elements, so it must run before they are
            // used.
            InitializeComponent();
        }
    }
}
