/*
 * A WPF user control whose content is declared in its XAML; its constructor only loads that
 * markup.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// Interaction logic for <see cref="AiUpperLimitAlarm"/>.
    /// </summary>
    public partial class AiUpperLimitAlarm : UserControl
    {
        public AiUpperLimitAlarm()
        {
            // Builds the element tree from the XAML, so the named elements in the markup stay null
            // until this call returns.
            InitializeComponent();
        }
    }
}
