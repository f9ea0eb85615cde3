/*
 * Offline page for device variable 1 that registers two combo boxes (classification and unit) and
 * five signed-real text boxes (USL, LSL, minimum span, URV, LRV), all keyed by ids from
 * DeviceVariable1ID. Each public property looks its control up again by the same id. The controls
 * are refreshed from DataSource.Offline when the page loads, and once for each
 * OfflineDataUpdateMessage in an event batch after the base event handling.
 */
using Fdt.Dtm;
using Fdt;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable1
{
    class DeviceVariable1ViewModel : PageViewModel
    {
        /// <summary>
        /// Holds the ids used both to create the controls and to fetch them, which keeps each
        /// creation paired with its lookup.
        /// </summary>
        private readonly DeviceVariable1ID dvID=new DeviceVariable1ID();


        protected override void CreateControlData()
        {

            // Combo boxes are added first, then the text boxes, and all five text boxes accept
            // signed real numbers.
            ControlData.Add(new ComboBoxControlViewModel(dvID._Classification));
            ControlData.Add(new ComboBoxControlViewModel(dvID._Unit));
            ControlData.Add(new TextBoxControlViewModel(dvID._USL, TextBoxType.SignedRealTextbox));
            ControlData.Add(new TextBoxControlViewModel(dvID._LSL, TextBoxType.SignedRealTextbox));
            ControlData.Add(new TextBoxControlViewModel(dvID._MinimumSpan, TextBoxType.SignedRealTextbox));

            ControlData.Add(new TextBoxControlViewModel(dvID._URV, TextBoxType.SignedRealTextbox));
            ControlData.Add(new TextBoxControlViewModel(dvID._LRV, TextBoxType.SignedRealTextbox));
        }

        protected override void CustomInitialize()
        {
           // Refreshes the page summary state as the page's only custom initialization step.
           RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            // Base load handling runs before the offline refresh.
            base.PageControlLoaded();
            RefreshControlData(DataSource.Offline);
        }

      

        public ComboBoxControlViewModel Classification
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(dvID._Classification);
            }
        }
        public ComboBoxControlViewModel Unit
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(dvID._Unit);
            }
        }
        public TextBoxControlViewModel USL
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(dvID._USL);
            }
        }
        public TextBoxControlViewModel LSL
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(dvID._LSL);
            }
        }
        public TextBoxControlViewModel MinimumSpan
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(dvID._MinimumSpan);
            }
        }

        public TextBoxControlViewModel URV
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(dvID._URV);
            }
        }
        public TextBoxControlViewModel LRV
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(dvID._LRV);
            }
        }
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // Base handling sees the whole batch before any refresh runs.
            base.HandleDtmSpecificEvent(eventMessages);
            
            // A batch with two OfflineDataUpdateMessage entries refreshes twice; messages of other
            // types get only the base handling.
            foreach (DtmEventMessage message in eventMessages)
            {
                if (message is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }

            }
        }


    }
}
