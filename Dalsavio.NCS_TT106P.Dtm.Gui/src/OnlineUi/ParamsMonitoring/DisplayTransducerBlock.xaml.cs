/*
 * WPF user control for a block of the instrument view, built from its paired XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// 仪表界面的界面块
    /// </summary>
    public partial class DisplayTransducerBlock : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DisplayTransducerBlock()
        {
            // Builds the child elements declared in that markup.
            InitializeComponent();
        }
    }
}
