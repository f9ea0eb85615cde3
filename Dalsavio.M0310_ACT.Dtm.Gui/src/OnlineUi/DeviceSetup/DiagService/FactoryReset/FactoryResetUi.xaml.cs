/*
 * WPF user control that adds no code beyond loading its XAML layout.
 */
using System.Windows.Controls;
using System.Windows;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.FactoryReset
{
    /// <summary>
    /// FactoryResetUi.xaml 的交互逻辑
    /// </summary>
    public partial class FactoryResetUi : UserControl
    {
        public FactoryResetUi()
        {
            // Creates the elements declared in XAML.
            InitializeComponent();
        }
    }
}
