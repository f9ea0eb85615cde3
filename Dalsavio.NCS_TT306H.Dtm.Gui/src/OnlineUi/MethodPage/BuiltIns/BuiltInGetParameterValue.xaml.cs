using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// Prompt of a running method (data context: BuiltInGetParameterValueViewModel).
    /// </summary>
    public partial class BuiltInGetParameterValue : UserControl
    {
        public BuiltInGetParameterValue()
        {
            InitializeComponent();
        }
    }
}
