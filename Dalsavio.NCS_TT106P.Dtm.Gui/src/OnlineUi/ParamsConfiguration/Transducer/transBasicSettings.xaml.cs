using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration.Transducer
{
    /// <summary>
    /// transBasicSettings page; its controls are the page view model's ControlData, shown by the page host.
    /// </summary>
    public partial class transBasicSettings : UserControl
    {
        public transBasicSettings()
        {
            InitializeComponent();
        }
    }
}
