/*
 * Code-behind for a view whose constructor just loads its XAML.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMaint
{
    /// <summary>
    /// Simulation.xaml 的交互逻辑
    /// </summary>
    public partial class Simulation
    {
        public Simulation()
        {
            this.InitializeComponent();
        }
    }
}
