using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsMaint
{
    /// <summary>
    /// MaintWriteLocking page; its controls are the page view model's ControlData, shown by the page host.
    /// </summary>
    public partial class MaintWriteLocking : UserControl
    {
        public MaintWriteLocking()
        {
            InitializeComponent();
        }
    }
}
