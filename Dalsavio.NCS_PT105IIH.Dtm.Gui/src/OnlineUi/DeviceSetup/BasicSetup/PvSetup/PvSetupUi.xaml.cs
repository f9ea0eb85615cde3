/*
 * WPF user control code-behind whose constructor just loads the layout from its XAML and adds no
 * logic.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PvSetup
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
