/*
 * Code-behind that creates this XAML view and keeps no state.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// DisplayFunctionBlockAnalogInput.xaml 的交互逻辑
    /// </summary>
    public partial class DisplayFunctionBlockAnalogInput
    {
        public DisplayFunctionBlockAnalogInput()
        {
            // The markup's elements exist only once this call returns, so constructor code belongs
            // after it.
            InitializeComponent();
        }
    }
}
