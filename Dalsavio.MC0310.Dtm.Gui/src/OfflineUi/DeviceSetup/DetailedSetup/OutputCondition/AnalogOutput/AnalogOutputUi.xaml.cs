/*
 * WPF user control whose paired XAML supplies all its content.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
{
    /// <summary>
    /// Interaction logic for AnalogOutputUi.xaml
    /// </summary>
    public partial class AnalogOutputUi : UserControl
    {
        public AnalogOutputUi()
        {
            // Without this call the control stays empty.
            InitializeComponent();
        }
    }
}
