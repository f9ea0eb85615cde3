/*
 * Code-behind for a WPF user control whose constructor only loads its XAML-defined layout.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.MethodPage
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MethodExecutionPage.xaml
    /// </summary>
    public partial class MethodExecutionPage : UserControl
    {
        public MethodExecutionPage()
        {
            // Builds the controls declared in the XAML; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
