/*
 * Code-behind for a WPF user control with no logic beyond loading the content declared in its XAML
 * markup.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables
{
    /// <summary>
    /// Interaction logic for ProcessVariablesUi.xaml
    /// </summary>
    public partial class ProcessVariablesUi : UserControl
    {
        #region Constructors

        public ProcessVariablesUi()
        {
            // Loads the markup; named elements from the XAML stay null until this call returns.
            InitializeComponent();
        }

        #endregion Constructors
    }
}
