using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public partial class BuiltInDelay : UserControl
    {
        /// <summary>
        /// Loads the paired XAML; skipping it leaves the waiting prompt empty.
        /// </summary>
        public BuiltInDelay() => InitializeComponent();
    }
}
