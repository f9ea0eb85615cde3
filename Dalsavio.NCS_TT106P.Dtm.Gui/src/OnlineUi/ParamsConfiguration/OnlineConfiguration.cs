/*
 * Declares a WPF user control whose layout is declared in XAML; the constructor only loads that
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using Dalsavio.NCS_TT106P.Dtm.Shared;
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration
{
    /// <summary>
    /// Interaction logic for OnlineConfiguration.xaml
    /// </summary>
    public partial class OnlineConfiguration : UserControl
    {
        public OnlineConfiguration()
        {
            // This must run before any named element is used.
            InitializeComponent();
        }
    }
}
