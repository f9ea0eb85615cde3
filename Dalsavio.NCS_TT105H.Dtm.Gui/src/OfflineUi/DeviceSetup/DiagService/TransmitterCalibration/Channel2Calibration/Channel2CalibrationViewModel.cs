/*
 * View model for the offline calibration page of channel 2. Its four Float text boxes hold the
 * sensor 2 standard values at 500R, 2000R, 4000R and 100mv. CreateControlData registers them by
 * string id, and the CP500R, CP2000R, CP4000R and CPMV properties look them up again with the same
 * ids. The page refreshes them from the offline data source when its control loads, and once for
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

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel2Calibration
{
    internal class Channel2CalibrationViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
          
            // Every id here starts with sensor_2, the only difference from the channel 1 page.
            // Each getter below must repeat its string exactly.
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_500R_value", TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_2000R_value", TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_4000R_value", TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_100mv_value", TextBoxType.Float));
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
        /// The property names match the channel 1 page, so the same bindings resolve here to the
        /// sensor_2 controls.
        /// </summary>
        public TextBoxControlViewModel CP500R
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("sensor_2_standard_500R_value");
            }
        }
        public TextBoxControlViewModel CP2000R
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("sensor_2_standard_2000R_value");
            }
        }
        public TextBoxControlViewModel CP4000R
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("sensor_2_standard_4000R_value");
            }
        }
        public TextBoxControlViewModel CPMV
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("sensor_2_standard_100mv_value");
            }
        }

        /// <summary>
        /// The base handler runs first. Then each OfflineDataUpdateMessage in the batch causes one
        /// offline refresh, and other message types cause none.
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
