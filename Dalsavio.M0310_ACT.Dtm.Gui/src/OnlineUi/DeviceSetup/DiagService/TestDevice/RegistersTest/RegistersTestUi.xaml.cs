/*
 * WPF user control whose code-behind holds no logic; its layout is declared entirely in XAML.
 */
using System.Windows.Controls;
using System.Windows;
using IEnumerable = System.Collections.IEnumerable;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.RegistersTest
{
    /// <summary>
    /// RegistersTestUi.xaml 的交互逻辑
    /// </summary>
    public partial class RegistersTestUi : UserControl
    {
        public RegistersTestUi()
        {
            // Loads the XAML; fields for named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
