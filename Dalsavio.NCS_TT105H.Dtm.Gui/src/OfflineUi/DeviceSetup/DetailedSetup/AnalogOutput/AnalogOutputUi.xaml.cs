/*
 * Code-behind for a WPF user control; all layout and bindings are declared in its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.AnalogOutput
{
    /// <summary>
    /// AnalogOutputUi.xaml 的交互逻辑
    /// </summary>
    public partial class AnalogOutputUi : UserControl
    {
        public AnalogOutputUi()
        {
            // Builds the control's visual tree from the markup before first use.
            InitializeComponent();
        }
    }
}
