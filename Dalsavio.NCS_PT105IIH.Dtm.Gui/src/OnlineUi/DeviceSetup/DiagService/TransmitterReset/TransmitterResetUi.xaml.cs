/*
 * Code-behind of a WPF user control; the constructor loads the XAML-defined layout and nothing
 * else happens here.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TransmitterReset
{
    /// <summary>
    /// Interaction logic for TransmitterResetUi.xaml
    /// </summary>
    public partial class TransmitterResetUi : UserControl
    {
        public TransmitterResetUi()
        {
            InitializeComponent();
        }
    }
}
