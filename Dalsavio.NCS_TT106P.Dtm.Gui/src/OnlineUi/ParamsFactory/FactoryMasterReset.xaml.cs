/*
 * Code-behind with no logic here beyond loading its markup.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsFactory
{
    /// <summary>
    /// FactoryMasterReset.xaml 的交互逻辑
    /// </summary>
    public partial class FactoryMasterReset
    {
        public FactoryMasterReset()
        {
            // Named elements from the markup exist only after this call.
            this.InitializeComponent();
        }
    }
}
