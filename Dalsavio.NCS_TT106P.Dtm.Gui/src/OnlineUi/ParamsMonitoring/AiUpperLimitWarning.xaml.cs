/*
 * A WPF user control defined entirely by its XAML; the code-behind adds nothing beyond loading the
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
    /// Interaction logic for <see cref="AiUpperLimitWarning"/>.
    /// </summary>
    public partial class AiUpperLimitWarning : UserControl
    {
        public AiUpperLimitWarning()
        {
            // Loads the XAML markup, which must happen before any code reads or changes elements
            // named in it.
            InitializeComponent();
        }
    }
}
