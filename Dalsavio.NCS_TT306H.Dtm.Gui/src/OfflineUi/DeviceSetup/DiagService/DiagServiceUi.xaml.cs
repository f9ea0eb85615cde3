/*
 * WPF user control with no logic beyond loading its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService
{
    /// <summary>
    /// 诊断服务模块界面类
    /// </summary>
    public partial class DiagServiceUi : UserControl 
    {
        public DiagServiceUi()
        {
            // Must run in the constructor before any named element from the markup is touched.
            InitializeComponent();
        }
    }
}
