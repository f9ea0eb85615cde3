/*
 * Code-behind for a WPF user control; its visible content and any bindings live in the paired
 * XAML, not here.
 */
using System.Windows.Controls;
using Fdt.Dtm.CommonComponent.Contract;
using System.Windows;
using Dalsavio.NCS_TT306H.Dtm.Shared;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation
{
    /// <summary>
    /// DeviceInformationUi.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceInformationUi : UserControl
    {
        public DeviceInformationUi()
        {
            // Builds the element tree the markup declares.
            InitializeComponent();
        }
    }
}
