/*
 * WPF user control; the code-behind does nothing beyond loading its XAML through
 * InitializeComponent in the constructor.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition
{
    /// <summary>
    /// Interaction logic for SignalConditionUi.xaml
    /// </summary>
    public partial class SignalConditionUi : UserControl
    {
        public SignalConditionUi()
        {
            InitializeComponent();
        }
    }
}
