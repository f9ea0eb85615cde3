/*
 * Backs the analog output detailed setup page in the offline UI. It registers a combo box keyed by
 * the loop alarm code id from PVID. It also registers four numeric text boxes keyed by literal
 * strings, for the low and high alarm and saturation currents. Accessor properties look these
 * controls up by the same keys. Loading the page and each offline data update reload the controls
 * from the DTM cache.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.AnalogOutput
{
    internal class AnalogOutputViewModel : PageViewModel
    {
        private readonly PVID pvID = new PVID();

        #region CreateControlData
        protected override void CreateControlData()
        {
            // Only the loop alarm code uses a PVID id. The four current boxes are keyed by
            // display-style strings, which the accessors must repeat exactly.
            ControlData.Add(new ComboBoxControlViewModel(pvID._loop_alarm_code));
            ControlData.Add(new TextBoxControlViewModel("Low Alarm Current", TextBoxType.Number));
            ControlData.Add(new TextBoxControlViewModel("High Alarm Current", TextBoxType.Number));
            ControlData.Add(new TextBoxControlViewModel("Low Saturation Current", TextBoxType.Number));
            ControlData.Add(new TextBoxControlViewModel("High Saturation Current", TextBoxType.Number));
        }

        #endregion CreateControlData

        #region CustomInitialize 
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }
        #endregion CustomInitialize

        #region PageControlLoaded
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.DtmCache);
        }
        #endregion PageControlLoaded

        #region Control Accessor
        /// <summary>
        /// The accessors are listed in a different order than the Add calls, but lookup is by key,
        /// so that order carries no meaning.
        /// </summary>
        public ComboBoxControlViewModel Pv_loop_alarm_code => GetControlById<ComboBoxControlViewModel>(pvID._loop_alarm_code);
        public TextBoxControlViewModel LowAlarmCurrent_UI => GetControlById<TextBoxControlViewModel>("Low Alarm Current");
        public TextBoxControlViewModel LowSaturationCurrent_UI => GetControlById<TextBoxControlViewModel>("Low Saturation Current");
        public TextBoxControlViewModel HighAlarmCurrent_UI => GetControlById<TextBoxControlViewModel>("High Alarm Current");
        public TextBoxControlViewModel HighSaturationCurrent_UI => GetControlById<TextBoxControlViewModel>("High Saturation Current");
        #endregion Control Accessor

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // Each OfflineDataUpdateMessage in the list triggers its own refresh, so two in one
            // list reload twice.
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.DtmCache);
                }
            }
        }
    }

}
