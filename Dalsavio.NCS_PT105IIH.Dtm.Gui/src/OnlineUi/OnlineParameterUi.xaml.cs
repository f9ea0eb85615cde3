/*
 * WPF user control with no logic beyond loading its XAML layout.
 */
using System.Windows.Controls;
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi
{
    public partial class OnlineParameterUi : UserControl
    {
        public OnlineParameterUi()
        {
            InitializeComponent();
        }
    }
}
