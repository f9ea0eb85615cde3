/*
 * Declares a WPF user control whose elements are all declared in its XAML markup; the code adds
 * nothing beyond loading it.
 */
using Dalsavio.NCS_TT106P.Dtm.Shared;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration.Transducer
{
    /// <summary>
    /// Interaction logic for transAdvancedSettings.xaml
    /// </summary>
    public partial class transAdvancedSettings : UserControl
        {
        public transAdvancedSettings()
        {
            // Loads the markup and connects its named elements.
            InitializeComponent();
        }

        }
}
