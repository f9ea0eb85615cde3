/*
 * Code-behind for a XAML view that only loads its markup when constructed.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.TemperatureDriftDetection.DriftDetectionSetup
{
    /// <summary>
    /// DriftDetectionSetupUI.xaml 的交互逻辑
    /// </summary>
    public partial class DriftDetectionSetupUI
    {
        public DriftDetectionSetupUI()
        {
            // Without this call, none of the elements declared in the markup are created.
            InitializeComponent();
        }
    }
}
