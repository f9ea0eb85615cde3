/*
 * Code-behind for a XAML view; its only logic is loading the markup when the view is constructed.
 */
using System.Windows.Controls;
using SydaRio.Dtm.Gui.Attributes;
using SydaRio.Dtm.Gui.DeviceInformation;
using SydaRio.Dtm.Gui.DevicesetupDisplay;

namespace Dalsavio.MS0210.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup
{
    /// <summary>
    /// DetailedSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class DetailedSetupUi
    {
        public DetailedSetupUi()
        {
            // Loads the XAML markup so that its controls exist before any other code uses them.
            InitializeComponent();
        }
    }
}
