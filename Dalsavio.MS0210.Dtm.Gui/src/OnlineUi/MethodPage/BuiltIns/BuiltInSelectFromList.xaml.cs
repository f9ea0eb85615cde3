/*
 * WPF user control whose code-behind only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// BuiltInSelectFromList.xaml 的交互逻辑
    /// </summary>
    public partial class BuiltInSelectFromList : UserControl
    {
        public BuiltInSelectFromList()
        {
            // Named XAML elements stay null until this call assigns them.
            InitializeComponent();
        }
    }
}
