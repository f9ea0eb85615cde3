/*
 * Code-behind for a WPF user control that declares nothing beyond a constructor that loads its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TransmitterReset
{
    /// <summary>
    /// Interaction logic for TransmitterResetUi.xaml
    /// </summary>
    public partial class TransmitterResetUi : UserControl
    {
        public TransmitterResetUi()
        {
            // Without this call the control would show no content.
            InitializeComponent();
        }
    }
}
