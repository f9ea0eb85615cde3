/*
 * WPF user control whose only code-side work is loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables
{
    /// <summary>
    ///     Interaction logic for ProcessVariablesUi.xaml
    /// </summary>
    public partial class ProcessVariablesUi : UserControl
    {
        public ProcessVariablesUi()
        {
            // Named XAML elements exist only after this returns.
            InitializeComponent();
        }
    }
}
