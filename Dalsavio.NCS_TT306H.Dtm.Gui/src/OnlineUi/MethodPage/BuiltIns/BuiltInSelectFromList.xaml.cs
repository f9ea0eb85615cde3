/*
 * WPF user control code-behind that adds nothing beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// BuiltInSelectFromList.xaml 的交互逻辑
    /// </summary>
    public partial class BuiltInSelectFromList : UserControl
    {
        public BuiltInSelectFromList()
        {
            // Creates this instance's content from its markup when the control is built.
            InitializeComponent();
        }
    }
}
