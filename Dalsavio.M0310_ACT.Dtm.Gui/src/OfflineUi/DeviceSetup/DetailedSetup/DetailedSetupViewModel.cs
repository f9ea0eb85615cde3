/*
 * Backs the detailed setup page with five combo box controls: the primary to quaternary variable
 * codes and the operation mode. Each control is registered under a string id in CreateControlData
 * and read back through a property that looks up the same id with GetControlById. The controls are
 * refreshed from the device data source when the page control loads, and again for each
 * OfflineDataUpdateMessage in an incoming event batch. CustomInitialize only refreshes the page
 * summary state.
 */
using Dalsavio.G0310.Dtm.Shared;
using SydaRio.DtmManager.Gui.ViewModel;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup
{
    class DetailedSetupViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            // Each id string here must match the id used by the matching property below, because
            // GetControlById finds a control by this exact text.
            ControlData.Add(new ComboBoxControlViewModel("primary_variable_code"));
            ControlData.Add(new ComboBoxControlViewModel("secondary_variable_code"));
            ControlData.Add(new ComboBoxControlViewModel("tertiary_variable_code"));
            ControlData.Add(new ComboBoxControlViewModel("quaternary_variable_code"));
            ControlData.Add(new ComboBoxControlViewModel("operation_mode"));
            
        }      

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            //do not delete: Request the device for current value
            RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }

        #region Properties

        /// <summary>
        /// Each property returns the control registered under its id, so a mistyped id on either
        /// side leaves the lookup without a registered match.
        /// </summary>
        public ComboBoxControlViewModel Primary_variable_code => GetControlById<ComboBoxControlViewModel>("primary_variable_code");
        public ComboBoxControlViewModel Secondary_variable_code => GetControlById<ComboBoxControlViewModel>("secondary_variable_code");
        public ComboBoxControlViewModel Tertiary_variable_code => GetControlById<ComboBoxControlViewModel>("tertiary_variable_code");
        public ComboBoxControlViewModel Quaternary_variable_code => GetControlById<ComboBoxControlViewModel>("quaternary_variable_code");
        public ComboBoxControlViewModel Operation_mode => GetControlById<ComboBoxControlViewModel>("operation_mode");

        #endregion
       
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // The refresh runs once per OfflineDataUpdateMessage, so a batch holding two such
            // messages refreshes twice. Other message types get no step here beyond the base call
            // above.
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                }
            }
        }

       
    }
}
