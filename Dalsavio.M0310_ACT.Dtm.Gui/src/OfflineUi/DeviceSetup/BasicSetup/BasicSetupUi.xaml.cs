/*
 * WPF user control whose whole content and behaviour come from BasicSetupUi.xaml, with no logic
 * here.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup
{
    /// <summary>
    /// Interaction logic for BasicSetupUi.xaml
    /// </summary>
    public partial class BasicSetupUi : UserControl
    {
        public BasicSetupUi()
        {
            InitializeComponent();
        }
    }
}
