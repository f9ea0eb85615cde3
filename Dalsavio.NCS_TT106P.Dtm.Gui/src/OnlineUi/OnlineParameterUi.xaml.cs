using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi
{
    /// <summary>
    /// Control of the online parameter function: the page tree and the selected page
    /// (data context: OnlineParameterUiViewModel).
    /// </summary>
    public partial class OnlineParameterUi : UserControl
    {
        public OnlineParameterUi()
        {
            InitializeComponent();
        }
    }
}
