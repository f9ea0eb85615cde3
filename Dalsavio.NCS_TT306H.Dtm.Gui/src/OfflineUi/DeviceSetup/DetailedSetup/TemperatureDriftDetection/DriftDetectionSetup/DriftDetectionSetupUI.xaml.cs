/*
 * Code-behind for the drift detection setup view; the constructor builds its XAML layout and holds
 * no other logic.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.TemperatureDriftDetection.DriftDetectionSetup
{
    /// <summary>
    /// DriftDetectionSetupUI
    /// </summary>
    public partial class DriftDetectionSetupUI : UserControl
    {
        public DriftDetectionSetupUI()
        {
            InitializeComponent();
        }
    }
}
