/*
 * Code-behind for a WPF user control whose constructor only loads its XAML-defined content.
 */
using System.Windows.Controls;

// ReSharper disable once CheckNamespace
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DynamicVariables
{
    public partial class DynamicVariablesUi : UserControl
    {
        public DynamicVariablesUi()
        {
            InitializeComponent();

        }
    }
}
