/*
 * WPF user control whose constructor only loads its XAML layout, adding no behavior.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup
{
    public partial class DetailedSetupUi : UserControl
    {
        public DetailedSetupUi()
        {
            InitializeComponent();
        }
    }
}
