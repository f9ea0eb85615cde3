/*
 * Code-behind for a WPF user control; its layout and behavior come from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// BuiltInGetParameterValue.xaml 的交互逻辑
    /// </summary>
    public partial class BuiltInGetParameterValue : UserControl
    {
        public BuiltInGetParameterValue()
        {
            // Loads the visual tree declared in XAML.
            InitializeComponent();
        }
    }
}
