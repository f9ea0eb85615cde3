using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.MethodPage
{
    /// <summary>
    /// Page shown while a device method runs; it shows the method's current prompt (data context:
    /// MethodExecutionPageViewModel).
    /// </summary>
    public partial class MethodExecutionPage : UserControl
    {
        public MethodExecutionPage()
        {
            InitializeComponent();
        }
    }
}
