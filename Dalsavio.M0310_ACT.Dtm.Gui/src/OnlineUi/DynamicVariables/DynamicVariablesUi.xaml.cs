/*
 * WPF user control whose constructor just loads the layout declared in its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DynamicVariables
{
    public partial class DynamicVariablesUi : UserControl
    {
        public DynamicVariablesUi()
        {
            InitializeComponent();
        }
    }
}
