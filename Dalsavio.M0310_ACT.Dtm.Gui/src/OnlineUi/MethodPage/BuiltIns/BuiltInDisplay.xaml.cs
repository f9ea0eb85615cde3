/*
 * A WPF user control built entirely from its XAML markup, with no code logic.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public partial class BuiltInDisplay : UserControl
    {
        public BuiltInDisplay() => InitializeComponent();
    }
}
