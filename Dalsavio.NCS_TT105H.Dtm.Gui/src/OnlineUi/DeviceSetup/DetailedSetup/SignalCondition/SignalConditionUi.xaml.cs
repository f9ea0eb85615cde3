/*
 * WPF user control whose constructor loads its XAML layout and does nothing else at all.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition
{
    public partial class SignalConditionUi : UserControl
    {
        public SignalConditionUi()
        {
            InitializeComponent();
        }
    }
}
