/*
 * Code-behind for a XAML view; this part of the partial class only loads the markup, and bindings
 * or handlers come from the XAML itself.
 */
using System.Windows;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations.Parameter.Dto;
using SydaRio.Dtm.Gui.Attributes;
using SydaRio.Dtm.Gui.DeviceInformation;
using SydaRio.Dtm.Gui.DevicesetupDisplay;
using Dalsavio.MS0210.Dtm.Gui.UiProperties.Parameter;

namespace Dalsavio.MS0210.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel1Calibration
{
    /// <summary>
    /// Interaction logic for Channel1CalibrationUi.xaml
    /// </summary>
    public partial class Channel1CalibrationUi
    {
        /// <summary>
        /// Takes no arguments, so the view can be created directly from other XAML or code.
        /// </summary>
        public Channel1CalibrationUi()
        {
            // Loads the markup and assigns its named elements; skipping it would leave the view
            // empty.
            InitializeComponent();
        }
    }
}
