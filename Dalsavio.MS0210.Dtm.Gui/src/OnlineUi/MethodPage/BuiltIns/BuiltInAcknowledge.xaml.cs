/*
 * WPF user control code-behind with no logic of its own beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// BuiltInAcknowledge.xaml 的交互逻辑
    /// </summary>
    public partial class BuiltInAcknowledge : UserControl
    {
        public BuiltInAcknowledge()
        {
            // Builds the controls declared in the XAML markup.
            InitializeComponent();
        }
    }
}
