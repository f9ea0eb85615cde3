/*
 * Backs the process value setup page in the offline UI. CreateControlData registers two combo
 * boxes and three numeric text boxes, keyed by ids from one PVID instance. The Control Accessor
 * properties fetch the same controls back by those ids for binding. Initialization refreshes the
 * page summary state, and loading the page or any offline data update reloads every control from
 * the DTM cache.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PVSetup
{
    internal class PVSetupViewModel : PageViewModel
    {
        #region private field
        /// <summary>
        /// The single source of control ids, so creation and lookup use identical keys.
        /// </summary>
        private readonly PVID pvID = new PVID();
        #endregion

        #region CreateControlData
        protected override void CreateControlData()
        {
            // Unit and transfer function are choices, while damping and the two range limits take
            // numeric text.
            ControlData.Add(new ComboBoxControlViewModel(pvID._Unit));
            ControlData.Add(new ComboBoxControlViewModel(pvID._transfer_function));
            ControlData.Add(new TextBoxControlViewModel(pvID._DampingValue, TextBoxType.Number));
            ControlData.Add(new TextBoxControlViewModel(pvID._upperRange_value, TextBoxType.Number));
            ControlData.Add(new TextBoxControlViewModel(pvID._lowerRange_value, TextBoxType.Number));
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
        /// Each accessor runs a new lookup on every get. Renaming an id in only one place breaks
        /// the pairing with CreateControlData.
        /// </summary>
        public ComboBoxControlViewModel Pv_Unit => GetControlById<ComboBoxControlViewModel>(pvID._Unit);
        public ComboBoxControlViewModel Pv_transfer_function => GetControlById<ComboBoxControlViewModel>(pvID._transfer_function);
        public TextBoxControlViewModel Pv_DampingValue => GetControlById<TextBoxControlViewModel>(pvID._DampingValue);
        public TextBoxControlViewModel Pv_upperRange_value => GetControlById<TextBoxControlViewModel>(pvID._upperRange_value);
        public TextBoxControlViewModel Pv_lowerRange_value => GetControlById<TextBoxControlViewModel>(pvID._lowerRange_value);

        #endregion Control Accessor

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // One refresh per OfflineDataUpdateMessage, after the base call has handled the whole
            // list.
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
