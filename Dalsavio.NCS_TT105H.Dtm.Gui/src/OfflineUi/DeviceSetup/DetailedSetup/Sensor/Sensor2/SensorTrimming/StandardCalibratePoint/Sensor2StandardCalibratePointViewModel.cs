/*
 * Backs the sensor 2 standard calibration point page, which has four text boxes. CreateControlData
 * registers them under fixed string ids, and the properties look them up by the same ids. Their
 * values come from the cache when the page loads and again after each offline data update message.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming.StandardCalibratePoint
{
    class Sensor2StandardCalibratePointViewModel : PageViewModel
    {
        PVID pvID = new PVID();
        SVID svID = new SVID();

        protected override void CreateControlData()
        {
            // Each id string here has a matching string in a property getter below. Changing one
            // without the other stops that getter from returning the control registered here.
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_500R_value", TextBoxType.Standard));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_2000R_value", TextBoxType.Standard));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_4000R_value", TextBoxType.Standard));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_100mv_value", TextBoxType.Standard));
        }

        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The base load handling runs first, and then the four values are filled from the
            // cache.
            RefreshControlData(DataSource.FromCache);
        }

        public TextBoxControlViewModel CP500R
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_2_standard_500R_value"); }
        }
        public TextBoxControlViewModel CP2000R
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_2_standard_2000R_value"); }
        }
        public TextBoxControlViewModel CP4000R
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_2_standard_4000R_value"); }
        }
        public TextBoxControlViewModel CPMV
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_2_standard_100mv_value"); }
        }
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // Runs one cache refresh for each OfflineDataUpdateMessage in the batch. Other message
            // types reach only the base handler, and an empty batch does nothing here.
            foreach (DtmEventMessage em in eventMessages)
            {
                if (em is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.FromCache);
                }
            }
        }
    }
}
