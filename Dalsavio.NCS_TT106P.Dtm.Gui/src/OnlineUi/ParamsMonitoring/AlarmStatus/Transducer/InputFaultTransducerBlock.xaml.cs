/*
 * WPF user control for the input-fault alarm status block, built from its paired XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring.AlarmStatus.Transducer
{
    /// <summary>
    /// 报警状态输入故障的界面块
    /// </summary>
    public partial class InputFaultTransducerBlock : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public InputFaultTransducerBlock()
        {
            // Builds the child elements declared in that markup.
            InitializeComponent();
        }
    }
}
