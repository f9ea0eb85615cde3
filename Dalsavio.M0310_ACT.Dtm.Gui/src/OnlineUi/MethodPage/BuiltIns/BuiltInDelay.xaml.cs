/*
 * A WPF user control that holds no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public partial class BuiltInDelay : UserControl
    {
        public BuiltInDelay() => InitializeComponent();
    }
}
