/*
 * Declares a WPF user control with no code-side logic; its content comes from the cfgTransducer
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Dalsavio.NCS_TT106P.Dtm.Shared;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration.Transducer
{           
    /// <summary>
    /// Interaction logic for cfgTransducer.xaml
    /// </summary>
    public partial class cfgTransducer : UserControl
    {
        public cfgTransducer()
        {
            // Creates the child elements declared in that markup.
            InitializeComponent();
        }
    }
}
