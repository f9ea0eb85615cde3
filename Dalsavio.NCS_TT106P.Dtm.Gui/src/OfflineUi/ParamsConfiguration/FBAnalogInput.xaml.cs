using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration
{
    /// <summary>
    /// FBAnalogInput page; its controls are the page view model's ControlData, shown by the page host.
    /// </summary>
    public partial class FBAnalogInput : UserControl
    {
        public FBAnalogInput()
        {
            InitializeComponent();
        }
    }
}
