/*
 * Declares a WPF user control built only from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Dalsavio.NCS_TT106P.Dtm.Shared;
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration
{
    public partial class FBAnalogInput : UserControl
    {
        public FBAnalogInput()
        {
            // Loads that markup when the control is constructed.
            InitializeComponent();
        }
    }
}
