/*
 * Code-behind whose constructor just builds the view declared in the paired markup.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsFactory
{
    /// <summary>
    /// Factory.xaml 的交互逻辑
    /// </summary>
    public partial class Factory
    {
        public Factory()
        {
            this.InitializeComponent();
        }
    }
}
