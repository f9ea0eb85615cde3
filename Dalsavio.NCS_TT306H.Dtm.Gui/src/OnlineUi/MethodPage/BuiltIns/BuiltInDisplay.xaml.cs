using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// Prompt of a running method (data context: BuiltInDisplayViewModel).
    /// </summary>
    public partial class BuiltInDisplay : UserControl
    {
        public BuiltInDisplay()
        {
            InitializeComponent();
        }
    }
}
