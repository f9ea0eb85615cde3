/*
 * WPF user control that adds no state or logic beyond loading the markup of PvSetupUi.xaml.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PvSetup
{
    /// <summary>
    /// Interaction logic for PvSetupUi.xaml
    /// </summary>
    public partial class PvSetupUi : UserControl
    {
        public PvSetupUi()
        {
            InitializeComponent();
        }
    }
}
