/*
 * Code-behind for a WPF user control; its constructor only loads the paired XAML layout.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup
{
    public partial class LcdSetupUi : UserControl
    {
        public LcdSetupUi()
        {
            InitializeComponent();
        }
    }
}
