/*
 * WPF user control for the input-fault alarm status page, whose layout comes from its paired XAML
 * markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring.AlarmStatus.Transducer
{
    /// <summary>
    /// 报警状态输入故障的界面
    /// </summary>
    public partial class InputFaultPage : UserControl
    {
        #region Constructor

        /// <summary>
        /// 构造函数
        /// </summary>
        public InputFaultPage()
        {
            // Loads that markup; named child elements exist only after this call returns.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
