/*
 * Code-behind for the analog output WPF user control, whose constructor builds the layout defined
 * in XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.AnalogOutput
{
    /// <summary>
    /// AnalogOutputUi
    /// </summary>
    public partial class AnalogOutputUi : UserControl
    {
        public AnalogOutputUi()
        {
            InitializeComponent();
        }
    }
}
