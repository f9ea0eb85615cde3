/*
 * Shows the PV setup page: a unit and a transfer function chosen from combo boxes, plus damping
 * and upper and lower range values as float text boxes. The control ids come from one PVID
 * instance, used both when CreateControlData fills ControlData and when each property looks its
 * control up, so creation and lookup stay in step. Controls are refreshed when the page loads and
 * on each OfflineDataUpdateMessage.
 */
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;


using Fdt.Dtm;

using Fdt;

using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PvSetup
{
    /// <summary>
    /// Defines the <see cref="PvSetupViewModel" />.
    /// </summary>
    internal class PvSetupViewModel : PageViewModel
    {
        /// <summary>
        /// Defines the pvID.
        /// </summary>
        private PVID pvID = new PVID();

        /// <summary>
        /// Defines the <see cref="PvSetupViewModel" />.
        /// </summary>
        public PvSetupViewModel()
        {
            
        }

        /// <summary>
        /// The CreateControlData.
        /// </summary>
        protected override void CreateControlData()
        {
            // The ids are read from pvID members rather than written as literals, so changing an
            // id in PVID changes both the created control and its lookup below.
            ControlData.Add(new ComboBoxControlViewModel(pvID._Unit));
            ControlData.Add(new ComboBoxControlViewModel(pvID._transfer_function));

            ControlData.Add(new TextBoxControlViewModel(pvID._DampingValue, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(pvID._upperRange_value, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(pvID._lowerRange_value, TextBoxType.Float));
        }

        /// <summary>
        /// The CustomInitialize.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// The PageControlLoaded.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData();
        }

        /// <summary>
        /// Each read resolves the control again by the same pvID id used in CreateControlData.
        /// </summary>
        public ComboBoxControlViewModel Pv_unit => GetControlById<ComboBoxControlViewModel>(pvID._Unit);

        public ComboBoxControlViewModel Pv_transfer_function => GetControlById<ComboBoxControlViewModel>(pvID._transfer_function);

        public TextBoxControlViewModel Pv_DampingValue => GetControlById<TextBoxControlViewModel>(pvID._DampingValue) ;

        public TextBoxControlViewModel Pv_upperRange_value => GetControlById<TextBoxControlViewModel>(pvID._upperRange_value);

        public TextBoxControlViewModel Pv_lowerRange_value => GetControlById<TextBoxControlViewModel>(pvID._lowerRange_value);

        /// <summary>
        /// The HandleDtmSpecificEvent.
        /// </summary>
        /// <param name="eventMessages">The eventMessages<see cref="FdtList{DtmEventMessage}"/>.</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // A refresh runs for every OfflineDataUpdateMessage in the batch, not once per batch.
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData();
                }
            }
        }
    }
}
