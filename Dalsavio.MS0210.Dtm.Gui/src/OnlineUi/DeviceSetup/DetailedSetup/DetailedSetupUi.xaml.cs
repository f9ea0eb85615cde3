/*
 * Code-behind for a WPF user control that adds no logic; its whole layout is declared in XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup
{
    /// <summary>
    /// Interaction logic for DetailedSetupUi.xaml
    /// </summary>
    public partial class DetailedSetupUi : UserControl
    {
        public DetailedSetupUi()
        {
            // Loads the XAML markup that builds the control's visual elements.
            InitializeComponent();
        }
    }
}
