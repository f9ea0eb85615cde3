/*
 * Declares a WPF user control whose content comes entirely from its XAML markup, with no logic in
 * code.
 */
using System.Windows;
using System.Windows.Controls;

using Dalsavio.NCS_TT106P.Dtm.Shared;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration
{           
    /// <summary>
    /// Interaction logic for AnalogConfigBlockMode.xaml
    /// </summary>
    public partial class AnalogConfigBlockMode : UserControl
    {
        public AnalogConfigBlockMode()
        {
            // Builds the control's visual tree from the markup.
            InitializeComponent();
        }
    }
}
