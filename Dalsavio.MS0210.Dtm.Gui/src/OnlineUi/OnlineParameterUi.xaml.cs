/*
 * WPF user control whose constructor does nothing beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi
{
    public partial class OnlineParameterUi : UserControl
    {
        public OnlineParameterUi()
        {
            InitializeComponent();
        }
    }
}
