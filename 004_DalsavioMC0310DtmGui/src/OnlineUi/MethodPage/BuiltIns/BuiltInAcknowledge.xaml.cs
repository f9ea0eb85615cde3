using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public partial class BuiltInAcknowledge : UserControl
    {
        /// <summary>
        /// Loads the paired XAML, so the prompt's content and named elements exist.
        /// </summary>
        public BuiltInAcknowledge() => InitializeComponent();
    }
}
