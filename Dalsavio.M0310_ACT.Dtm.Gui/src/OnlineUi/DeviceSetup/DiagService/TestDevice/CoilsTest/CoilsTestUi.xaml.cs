/*
 * WPF user control whose constructor only loads its XAML, so everything shown comes from the
 * markup.
 */
using System.Windows.Controls;
using System.Windows;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.CoilsTest
{
    /// <summary>
    /// CoilsTestUi.xaml 的交互逻辑
    /// </summary>
    public partial class CoilsTestUi : UserControl
    {
        public CoilsTestUi()
        {
            InitializeComponent();
        }
    }
}
