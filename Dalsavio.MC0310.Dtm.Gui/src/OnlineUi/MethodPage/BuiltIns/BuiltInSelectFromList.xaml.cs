/*
 * Code-behind for a WPF user control; its constructor only loads the layout declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// Interaction logic for BuiltInSelectFromList.xaml
    /// </summary>
    public partial class BuiltInSelectFromList : UserControl
    {
        public BuiltInSelectFromList()
        {
            // Loads the compiled XAML and connects its named elements to fields.
            InitializeComponent();
        }
    }
}
