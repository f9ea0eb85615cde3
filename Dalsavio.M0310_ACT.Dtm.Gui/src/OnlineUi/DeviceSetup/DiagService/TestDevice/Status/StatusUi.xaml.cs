/*
 * WPF user control whose only code is the constructor loading its XAML layout.
 */
using System.Windows.Controls;
using System.Windows;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.Status
{
    /// <summary>
    /// StatusUi.xaml 的交互逻辑
    /// </summary>
    public partial class StatusUi : UserControl
    {
        public StatusUi()
        {
            InitializeComponent();
        }
    }
}
