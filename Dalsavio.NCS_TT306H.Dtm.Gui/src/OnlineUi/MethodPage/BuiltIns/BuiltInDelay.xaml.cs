using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// Prompt of a running method (data context: BuiltInDelayViewModel).
    /// </summary>
    public partial class BuiltInDelay : UserControl
    {
        public BuiltInDelay()
        {
            InitializeComponent();
        }
    }
}
