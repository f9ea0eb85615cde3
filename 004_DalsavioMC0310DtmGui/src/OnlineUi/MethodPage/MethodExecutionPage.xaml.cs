using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.MethodPage
{
    public partial class MethodExecutionPage : UserControl
    {
        public MethodExecutionPage()
        {
            // Loads this page's XAML markup; without this call the page shows nothing.
            InitializeComponent();
        }
    }
}
