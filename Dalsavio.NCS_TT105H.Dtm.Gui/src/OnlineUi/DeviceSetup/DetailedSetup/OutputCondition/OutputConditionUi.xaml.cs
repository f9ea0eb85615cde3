/*
 * Code-behind for a WPF user control; its constructor just builds the layout from its XAML file.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition
{
    public partial class OutputConditionUi : UserControl
    {
        public OutputConditionUi()
        {
            InitializeComponent();
        }
    }
}
