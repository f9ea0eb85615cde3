/*
 * A WPF user control whose content and layout come entirely from its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public partial class BuiltInAcknowledge : UserControl
    {
        public BuiltInAcknowledge() => InitializeComponent();
    }
}
