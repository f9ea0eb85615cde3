/*
 * View model for the offline calibration page of channel 1. It holds four Float text boxes for the
 * sensor 1 standard values at 500R, 2000R, 4000R and 100mv. CreateControlData registers them under
 * string ids, and the CP500R, CP2000R, CP4000R and CPMV properties fetch them back by the same
 * ids. The values are reloaded from the offline data source when the page control loads, and for
 * each OfflineDataUpdateMessage in an event batch.
 */
using Fdt;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.Controls;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel1Calibration
{
    internal class Channel1CalibrationViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
          
            // Every id here starts with sensor_1, which ties this page to channel 1. The getters
            // below must use the same strings.
            this.ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_500R_value", TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_2000R_value", TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_4000R_value", TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_100mv_value", TextBoxType.Float));
        }
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        /// <summary>
        /// The base load handling runs before the text boxes are filled from offline data.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Offline);
        }
        PVID pvID = new PVID();
        SVID svID = new SVID();
        /// <summary>
        /// The property names are shared with the channel 2 page, so only the id string decides
        /// which channel's control is returned.
        /// </summary>
        public TextBoxControlViewModel CP500R
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("sensor_1_standard_500R_value");
            }
        }
        public TextBoxControlViewModel CP2000R
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("sensor_1_standard_2000R_value");
            }
        }
        public TextBoxControlViewModel CP4000R
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("sensor_1_standard_4000R_value");
            }
        }
        public TextBoxControlViewModel CPMV
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("sensor_1_standard_100mv_value");
            }
        }

        /// <summary>
        /// A batch with two OfflineDataUpdateMessage entries refreshes the four boxes twice. Other
        /// message types cause no refresh here.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
