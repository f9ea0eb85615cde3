/*
 * WPF user control whose constructor only runs InitializeComponent, loading its XAML; nothing else
 * happens here.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup
{
    /// <summary>
    /// Interaction logic for DetailedSetupUi.xaml
    /// </summary>
    public partial class DetailedSetupUi : UserControl
    {
        public DetailedSetupUi()
        {
            InitializeComponent();
        }
    }
}
