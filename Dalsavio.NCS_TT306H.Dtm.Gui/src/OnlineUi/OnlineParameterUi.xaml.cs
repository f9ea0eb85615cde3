/*
 * Code-behind for a WPF control that only builds its XAML content; its data context is set by the
 * hosting function.
 */
using System.Windows;
using System.Windows.Controls;
using Dalsavio.NCS_TT306H.Dtm.Gui.Resources;
using SydaRio.DtmManager;
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi
{
    public partial class OnlineParameterUi : UserControl
    {
        private BurstConfigWindow _window;
        public OnlineParameterUi()
        {
            InitializeComponent();
        }
    }
}
