/*
 * A WPF user control with no logic beyond loading the content and layout defined in its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public partial class BuiltInGetParameterValue : UserControl
    {
        public BuiltInGetParameterValue()
        {
            InitializeComponent();
        }
    }
}
