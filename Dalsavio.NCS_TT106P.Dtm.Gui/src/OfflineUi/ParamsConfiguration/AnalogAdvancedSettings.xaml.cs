/*
 * Declares a WPF user control with no logic beyond loading its markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration
{
    public partial class AnalogAdvancedSettings : UserControl
    {
        public AnalogAdvancedSettings()
        {
            InitializeComponent();
        }
    }
}
