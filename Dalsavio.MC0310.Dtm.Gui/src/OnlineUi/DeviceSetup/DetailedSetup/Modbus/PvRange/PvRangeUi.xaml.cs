/*
 * WPF user control with no code-behind logic.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.PvRange
{
    /// <summary>
    /// Interaction logic for PvRangeUi.xaml
    /// </summary>
    public partial class PvRangeUi : UserControl
    {
        public PvRangeUi()
        {
            // Loads the XAML-declared content; without this call the control stays empty.
            InitializeComponent();
        }
    }
}
