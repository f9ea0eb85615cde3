/*
 * Declares a WPF user control defined entirely by its XAML markup; the code-behind adds no
 * behavior.
 */
using System.Windows;
using System.Windows.Controls;

using Dalsavio.NCS_TT106P.Dtm.Shared;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration
{           
    /// <summary>
    /// Interaction logic for AnalogBasicSettings.xaml
    /// </summary>
    public partial class AnalogBasicSettings : UserControl
    {
        public AnalogBasicSettings()
        {
            // Loads the markup, and named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
