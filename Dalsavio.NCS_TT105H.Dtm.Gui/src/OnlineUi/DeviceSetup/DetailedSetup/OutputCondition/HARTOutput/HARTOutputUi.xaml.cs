/*
 * Code-behind for a WPF user control; all of its elements come from the paired XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HARTOutput
{
    public partial class HARTOutputUi : UserControl
    {
        public HARTOutputUi()
        {
            InitializeComponent();
        }
    }
}
