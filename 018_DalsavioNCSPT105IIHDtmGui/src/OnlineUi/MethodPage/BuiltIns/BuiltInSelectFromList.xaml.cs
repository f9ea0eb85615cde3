using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// Prompt of a running method (data context: BuiltInSelectFromListViewModel).
    /// </summary>
    public partial class BuiltInSelectFromList : UserControl
    {
        public BuiltInSelectFromList()
        {
            InitializeComponent();
        }
    }
}
