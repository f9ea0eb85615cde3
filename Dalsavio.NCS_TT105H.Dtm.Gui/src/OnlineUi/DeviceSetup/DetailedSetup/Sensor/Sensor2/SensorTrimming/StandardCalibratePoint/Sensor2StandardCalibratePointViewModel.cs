/*
 * Backs a page of four float standard calibration point values for sensor 2: three are named for
 * resistance points and one for a millivolt point. All four are read from the device each time the
 * page loads. When an offline data update event arrives, they are reloaded from the offline data
 * set. Unlike the main sensor page, this page has no cyclic read and no commands.
 */
using Fdt;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming.StandardCalibratePoint
{
    internal class Sensor2StandardCalibratePointViewModel : PageViewModel
    {
        readonly PVID pvID = new PVID();
        readonly SVID svID = new SVID();


        protected override void CreateControlData()
        {
            // These ids must match the ones used by the getters below, since the getters look up
            // the controls by id.
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_500R_value", TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_2000R_value", TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_4000R_value", TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_100mv_value", TextBoxType.Float));
        }
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Runs on every load of the page, so the values come from a fresh device read and not
            // only from the data at initialisation.
            this.RefreshControlData(DataSource.Device);
        }

        #region control instances

        /// <summary>
        /// CP500R, CP2000R, CP4000R and CPMV give the view bindable access to the controls
        /// registered above.
        /// </summary>
        public TextBoxControlViewModel CP500R
        {
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_2_standard_500R_value"); }
        }

        public TextBoxControlViewModel CP2000R
        {
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_2_standard_2000R_value"); }
        }

        public TextBoxControlViewModel CP4000R
        {
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_2_standard_4000R_value"); }
        }

        public TextBoxControlViewModel CPMV
        {
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_2_standard_100mv_value"); }
        }

        #endregion

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // Each offline update message in the batch causes its own reload, so several messages
            // in one batch mean repeated refreshes.
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
