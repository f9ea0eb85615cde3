/*
 * Code-behind for a WPF view whose only logic is its constructor, which builds the controls
 * declared in the paired XAML.
 */
using System.Windows;
using Dalsavio.G0310.Dtm.Shared.CommUnits;
using Dalsavio.G0310.Dtm.Shared.Globalization;

namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DynamicVariables {
    /// <summary>
    /// Interaction logic for DynamicVariablesUi.xaml
    /// </summary>
    public partial class DynamicVariablesUi {
        public DynamicVariablesUi() {
            // Generated WPF loader that creates the XAML-declared elements.
            InitializeComponent();
        }        
    }
}
