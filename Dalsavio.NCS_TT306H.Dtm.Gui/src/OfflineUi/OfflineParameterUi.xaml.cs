/*
 * WPF user control whose constructor does nothing but load the layout declared in its XAML file.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi
{
    /// <summary>
    /// Interaction logic for OfflineParameterUi.xaml
    /// </summary>
    public partial class OfflineParameterUi : UserControl
    {
        public OfflineParameterUi()
        {
            // Creates the controls declared in markup so they exist once construction finishes.
            InitializeComponent();
        }
    }
}
