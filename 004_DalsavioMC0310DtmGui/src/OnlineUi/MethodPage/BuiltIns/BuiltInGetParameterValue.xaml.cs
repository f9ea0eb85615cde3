using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public partial class BuiltInGetParameterValue : UserControl
    {
        public BuiltInGetParameterValue()
        {
            // Loads the paired XAML; the entry controls exist only after this call.
            InitializeComponent();
        }
    }
}
