/*
 * Code-behind for a WPF user control that holds no state or handlers; the XAML defines it.
 */
using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition
{
    /// <summary>
    /// Interaction logic for SignalConditionUi.xaml
    /// </summary>
    public partial class SignalConditionUi : UserControl
    {
        public SignalConditionUi()
        {
            // Loads the XAML layout so its elements exist once construction finishes.
            InitializeComponent();
        }
    }
}
