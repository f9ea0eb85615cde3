/*
 * Code-behind for a WPF user control whose constructor only loads the content declared in its XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.CodeDom.Compiler;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DynamicVariables
{
    /// <summary>
    /// Interaction logic for DynamicVariablesUi.xaml
    /// </summary>
    public partial class DynamicVariablesUi : UserControl
    {
        #region Constructors

        public DynamicVariablesUi()
        {
            // Any code added here that touches named elements must come after this call.
            InitializeComponent();
        }
        #endregion Constructors
    }
}
