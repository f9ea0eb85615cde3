using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// Prompt of a running method (data context: BuiltInAcknowledgeViewModel).
    /// </summary>
    public partial class BuiltInAcknowledge : UserControl
    {
        public BuiltInAcknowledge()
        {
            InitializeComponent();
        }
    }
}
