/*
 * Code-behind for a WPF user control whose content is defined entirely in its paired XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
{
    public partial class AnalogOutputUi : UserControl
    {
        public AnalogOutputUi()
        {
            InitializeComponent();
        }
    }
}
