using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HARTOutput
{
    // ReSharper disable once ClassNeverInstantiated.Global
    internal class HARTOutputViewModel : PageViewModel
    {
        PVID pvID = new PVID();
        SVID svID = new SVID();
        TVID tvID = new TVID();
        QVID qvID = new QVID();

        // This method is needed to create all local controls. These controls are linked to the dtmproxy and
        // are an easy way to communicate with the DTM instance attached to this page
        protected override void CreateControlData()
        {
            // The polling address is a combo box, so the user picks from the values the parameter
            // offers instead of typing one.
            ControlData.Add(new ComboBoxControlViewModel("polling_address"));
            // Preamble counts are bound as Byte, so each entry must fit in a single byte.
            ControlData.Add(new TextBoxControlViewModel("request_preambles", TextBoxType.Byte));
            ControlData.Add(new TextBoxControlViewModel("response_preambles", TextBoxType.Byte));
        }

        protected override void CustomInitialize()
        {
            // Refreshes this page's summary state once, when the page is initialized.
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            RefreshControlData(DataSource.Online);
        }
        /// <summary>
        /// Each property finds the control registered under the same id in CreateControlData.
        /// </summary>
        public ComboBoxControlViewModel polling_address => GetControlById<ComboBoxControlViewModel>("polling_address");
        public TextBoxControlViewModel request_preambles => GetControlById<TextBoxControlViewModel>("request_preambles");
        public TextBoxControlViewModel response_preambles => GetControlById<TextBoxControlViewModel>("response_preambles");
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var message in eventMessages)
            {
                // An offline data change reloads the controls from the offline data set; a page
                // load reads from the device instead.
                if (message is OfflineDataUpdateMessage)
                {
                    // When an update is detected to the instance attached to this page, the data needs to
                    // be updated. We tell the manager to update our data by calling the RefreshControlData
                    // Method and providing the source we want to use to feed the controls.
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
