/*
 * A WPF user control whose constructor only loads the layout defined in its paired XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UserUnit
{
    /// <summary>
    /// Interaction logic for UserUnitUi.xaml
    /// </summary>
    public partial class UserUnitUi : UserControl
    {
        public UserUnitUi()
        {
            // Creates the elements declared in the markup and assigns any named fields for them.
            InitializeComponent();
        }
    }
}
