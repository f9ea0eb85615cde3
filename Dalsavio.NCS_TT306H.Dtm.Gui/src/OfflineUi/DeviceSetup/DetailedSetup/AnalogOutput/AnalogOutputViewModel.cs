/*
 * Backs the offline analog output detail page. It registers an alarm code selection, high and low
 * alarm currents, a current reversal flag, and low and high saturation currents, and exposes each
 * through a property that looks the control up by its id. The page reloads these values from
 * offline data when its control loads. It reloads them again whenever a DTM event batch carries an
 * offline data update, after the base class has handled the batch.
 */
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui.ViewModel;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.AnalogOutput
{
    internal class AnalogOutputViewModel : PageViewModel
    {
        PVID pvID = new PVID();
        SVID svID = new SVID();
        public AnalogOutputViewModel()
            : base()
        {
            
        }

        #region base

        /// <summary>
        /// The ids registered here are the keys the property getters below use. The four current
        /// values are float text boxes, while the alarm code and reversal flag are combo boxes.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("alarm_code"));
            ControlData.Add(new TextBoxControlViewModel("high_current_alarm_value", TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel("low_current_alarm_value", TextBoxType.Float));
            ControlData.Add(new ComboBoxControlViewModel("current_reversal_flag"));
            ControlData.Add(new TextBoxControlViewModel("low_current_sat_value", TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel("high_current_sat_value", TextBoxType.Float));
        }

        #region PageViewModel
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// The base load handling runs before the offline refresh, so the refresh works on a page
        /// whose base setup is already done.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Offline);
        }
        #endregion
        #endregion

        #region UI Control Properties

        public ComboBoxControlViewModel Pv_loop_alarm_code { get { return this.GetControlById<ComboBoxControlViewModel>("alarm_code"); } }

        public TextBoxControlViewModel HighAlarmCurrent_UI { get { return this.GetControlById<TextBoxControlViewModel>("high_current_alarm_value"); } }

        public TextBoxControlViewModel LowAlarmCurrent_UI { get { return this.GetControlById<TextBoxControlViewModel>("low_current_alarm_value"); } }

        public ComboBoxControlViewModel CurrentReversalFlag { get { return this.GetControlById<ComboBoxControlViewModel>("current_reversal_flag"); } }

        public TextBoxControlViewModel LowCurrentSatValue { get { return this.GetControlById<TextBoxControlViewModel>("low_current_sat_value"); } }

        public TextBoxControlViewModel HighCurrentSatValue { get { return this.GetControlById<TextBoxControlViewModel>("high_current_sat_value"); } }
        #endregion

        #region Event Handling
        /// <summary>
        /// Each message in the batch is checked with a type test, so a batch with no
        /// OfflineDataUpdateMessage causes no refresh here.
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
        #endregion
    }
}
