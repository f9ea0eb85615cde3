/*
 * WPF user control code-behind whose only work is building the content declared in its markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup
{
    /// <summary>
    /// Interaction logic for DetailedSetupUi.xaml
    /// </summary>
    public partial class DetailedSetupUi : UserControl
    {
        public DetailedSetupUi()
        {
            // This call must come first in the constructor so that the named elements exist before
            // any other code uses them.
            InitializeComponent();
        }
    }
}
