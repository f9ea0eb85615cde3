/*
 * WPF user control without logic; its content comes entirely from XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.PvRange
{
    /// <summary>
    /// Interaction logic for PvRangeUi.xaml
    /// </summary>
    public partial class PvRangeUi : UserControl
    {
        public PvRangeUi()
        {
            // Builds that content from the markup.
            InitializeComponent();
        }
    }
}
