/*
 * Code-behind for a WPF user control whose content comes wholly from its paired XAML markup.
 */
using System.Windows.Controls;
using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using System.Windows;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup
{
    /// <summary>
    /// BasicSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class BasicSetupUi : UserControl
    {
        public BasicSetupUi()
        {
            // Loads that markup; skipping this call leaves the control empty.
            InitializeComponent();
        }
    }
}
