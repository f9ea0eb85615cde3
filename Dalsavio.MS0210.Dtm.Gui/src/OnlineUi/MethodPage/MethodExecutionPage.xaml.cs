/*
 * WPF user control whose constructor just builds its XAML-declared content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.MethodPage
{
    public partial class MethodExecutionPage : UserControl
    {
        public MethodExecutionPage()
        {
            InitializeComponent();
        }
    }
}
