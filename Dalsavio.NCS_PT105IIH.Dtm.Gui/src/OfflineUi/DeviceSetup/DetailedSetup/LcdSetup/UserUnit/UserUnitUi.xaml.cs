/*
 * WPF user control; its constructor just loads the XAML markup through InitializeComponent, with
 * no other code.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UserUnit
{
    /// <summary>
    /// Interaction logic for UserUnitUi.xaml
    /// </summary>
    public partial class UserUnitUi : UserControl
    {
        public UserUnitUi()
        {
            InitializeComponent();
        }
    }
}
