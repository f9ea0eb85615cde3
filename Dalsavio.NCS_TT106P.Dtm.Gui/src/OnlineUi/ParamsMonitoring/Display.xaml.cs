/*
 * Code-behind whose only work is loading this view's XAML.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// Display.xaml 的交互逻辑
    /// </summary>
    public partial class Display
    {
        public Display()
        {
            // Parses and connects the markup when the view is created.
            InitializeComponent();
        }
    }
}
