using System.Windows.Controls;
using SydaRio.dtmMANAGER3Library.Gui.V376.Components;
using Dalsavio.NCS_TT105H.Dtm.Gui.Utils;
using System.Windows;
using SydaRio.dtmMANAGER3Library.AbstractInterface.Gui;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration
{
    /// <summary>
    /// Interaction logic for CalibrationUi.xaml
    /// </summary>
    public partial class CalibrationUi : UserControl
    {
        public CalibrationUi()
        {
            // Loads only this page's layout; the transmitter and channel calibration pages are
            // separate controls, not created here.
            InitializeComponent();
        }
    }
}
