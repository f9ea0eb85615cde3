/*
 * This part of the partial class holds only the constructor, which loads the view's XAML markup.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsFactory
{
    /// <summary>
    /// FactoryIdentNumberSelect.xaml 的交互逻辑
    /// </summary>
    public partial class FactoryIdentNumberSelect
    {
        public FactoryIdentNumberSelect()
        {
            this.InitializeComponent();
        }
    }
}
