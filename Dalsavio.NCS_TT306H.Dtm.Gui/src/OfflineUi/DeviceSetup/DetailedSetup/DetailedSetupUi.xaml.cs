/*
 * Backs a WPF user control whose layout lives in its XAML markup, which the constructor loads
 * once.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup
{
    /// <summary>
    ///     Interaction logic for DetailedSetupUi.xaml
    /// </summary>
    public partial class DetailedSetupUi : UserControl
    {
        public DetailedSetupUi()
        {
            InitializeComponent();
        }
    }
}
