/*
 * Code-behind for a WPF user control whose visuals come from its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DynamicVariables
{
    /// <summary>
    ///     Interaction logic for DynamicVariablesUi.xaml
    /// </summary>
    public partial class DynamicVariablesUi : UserControl
    {
        public DynamicVariablesUi()
        {
            // Must run first so that named XAML elements exist.
            InitializeComponent();
        }
    }
}
