/*
 * WPF user control for the parameter monitoring view, built from its paired XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// 参数监视界面
    /// </summary>
    public partial class Monitoring : UserControl
    {
        #region Constructor

        /// <summary>
        /// 构造函数
        /// </summary>
        public Monitoring()
        {
            // Builds the declared child elements, so any code using named elements must come after
            // this call.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
