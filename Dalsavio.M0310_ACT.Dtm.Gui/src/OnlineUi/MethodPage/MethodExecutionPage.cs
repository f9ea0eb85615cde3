/*
 * A WPF user control whose constructor only calls InitializeComponent, which builds the control's
 * element tree from its XAML markup.
 */
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage.BuiltIns;
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage
{
    public partial class MethodExecutionPage : UserControl
    {
        public MethodExecutionPage()
        {
            InitializeComponent();
        }
    }
}
