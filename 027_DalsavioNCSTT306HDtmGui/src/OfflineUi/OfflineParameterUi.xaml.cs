using System.Windows;
using System.Windows.Controls;
using Dalsavio.NCS_TT306H.Dtm.Gui.ModelFramework;
using SydaRio.dtmMANAGER3Library.Models.RoutedEvents;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi
{
    /// <summary>
    /// Interaction logic for OfflineParameterUi.xaml
    /// </summary>
    public partial class OfflineParameterUi : UserControl
    {
        public OfflineParameterUi()
        {
            // Builds the XAML tree and assigns Selector, so any use of Selector must come after
            // this call.
            InitializeComponent();
        }
    }
}
