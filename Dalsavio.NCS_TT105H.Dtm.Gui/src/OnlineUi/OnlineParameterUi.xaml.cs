/*
 * Code-behind whose constructor only builds the view declared in the paired XAML.
 */
namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi
{
    /// <summary>
    /// OnlineParameterUi.xaml 的交互逻辑
    /// </summary>
    public partial class OnlineParameterUi
    {
        public OnlineParameterUi()
        {
            // Named XAML elements stay null until this call loads the markup.
            InitializeComponent();
        }
    }
}
