/*
 * Code-behind for the special curve WPF view, which loads its XAML markup when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.SpecialCurve
{
    /// <summary>
    /// SpecialCurveUi.xaml 的交互逻辑
    /// </summary>
    public partial class SpecialCurveUi
    {
        public SpecialCurveUi()
        {
            // Named XAML elements are available only after this call.
            InitializeComponent();
        }
    }
}
