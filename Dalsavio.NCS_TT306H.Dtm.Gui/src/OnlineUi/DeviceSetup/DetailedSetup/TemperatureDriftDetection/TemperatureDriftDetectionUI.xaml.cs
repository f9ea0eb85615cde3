/*
 * Code-behind for a XAML view; construction just loads the markup-defined content.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.TemperatureDriftDetection
{
    /// <summary>
    /// TemperatureDriftDetectionUI.xaml 的交互逻辑
    /// </summary>
    public partial class TemperatureDriftDetectionUI
    {
        public TemperatureDriftDetectionUI()
        {
            // Must run in the constructor so named markup elements exist before the view is used.
            InitializeComponent();
        }
    }
}
