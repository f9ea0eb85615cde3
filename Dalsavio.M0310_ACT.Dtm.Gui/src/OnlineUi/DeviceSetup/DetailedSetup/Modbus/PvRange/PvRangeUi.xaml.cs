/*
 * WPF user control that only loads its XAML-defined layout at construction.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.PvRange
{
    public partial class PvRangeUi : UserControl
    {
        public PvRangeUi()
        {
            InitializeComponent();
        }
    }
}
