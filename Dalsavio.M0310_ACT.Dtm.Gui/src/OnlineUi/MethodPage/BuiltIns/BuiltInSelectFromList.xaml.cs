/*
 * WPF user control; its constructor only builds the visual tree that its XAML markup declares.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public partial class BuiltInSelectFromList : UserControl
    {
        public BuiltInSelectFromList()
        {
            InitializeComponent();
        }
    }
}
