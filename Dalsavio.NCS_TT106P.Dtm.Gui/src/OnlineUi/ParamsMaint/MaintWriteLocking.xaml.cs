/*
 * Code-behind that adds nothing here beyond loading the XAML view in its constructor.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMaint
{
    /// <summary>
    /// MaintWriteLocking.xaml 的交互逻辑
    /// </summary>
    public partial class MaintWriteLocking
    {
        public MaintWriteLocking()
        {
            this.InitializeComponent();
        }
    }
}
