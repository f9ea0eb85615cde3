/*
 * Code-behind whose constructor does nothing but load the view's markup.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMaint
{
    /// <summary>
    /// SimulationAI.xaml 的交互逻辑
    /// </summary>
    public partial class SimulationAI
    {
        public SimulationAI()
        {
            this.InitializeComponent();
        }
    }
}
