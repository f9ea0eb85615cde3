/*
 * Code-behind that only loads the paired XAML view when constructed.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMaint
{
    /// <summary>
    /// Maint.xaml 的交互逻辑
    /// </summary>
    public partial class Maint
    {
        public Maint()
        {
            this.InitializeComponent();
        }
    }
}
