/*
 * WPF user control with no behaviour in code; its constructor only loads the layout declared in
 * its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// Interaction logic for BuiltInSelectFromList.xaml
    /// </summary>
    public partial class BuiltInSelectFromList : UserControl
    {
        public BuiltInSelectFromList()
        {
            // Named XAML elements exist only after this call.
            InitializeComponent();
        }
    }
}
