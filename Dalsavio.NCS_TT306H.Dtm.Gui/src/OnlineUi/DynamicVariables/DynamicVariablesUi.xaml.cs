/*
 * WPF user control code-behind whose only behavior is loading its XAML.
 */
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.MethodPage;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DynamicVariables
{
    /// <summary>
    /// DynamicVariablesUi.xaml 的交互逻辑
    /// </summary>
    public partial class DynamicVariablesUi : UserControl
    {
        public DynamicVariablesUi()
        {
            // Loads the markup-declared content; named elements are null until this runs.
            InitializeComponent();

        }
      
    }
}
