using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition
{
    // ReSharper disable once ClassNeverInstantiated.Global
    internal class OutputConditionViewModel : PageViewModel
    {
        PVID pvID = new PVID();
        SVID svID = new SVID();

        // This method is needed to create all local controls. These controls are linked to the dtmproxy and
        // are an easy way to communicate with the DTM instance attached to this page
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(pvID._Value, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(svID._Value, TextBoxType.Float));
        }

        /// <summary>
        /// Refreshes this page's summary state once, when the page is initialized.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // Each time the page is shown, its controls are fed from the connected device.
            RefreshControlData(DataSource.Online);
        }
        public TextBoxControlViewModel Pv_Value => GetControlById<TextBoxControlViewModel>(pvID._Value);
        public TextBoxControlViewModel Sv_Value => GetControlById<TextBoxControlViewModel>(svID._Value);

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var message in eventMessages)
            {
                // An offline data change reloads the controls from the offline data set, not from
                // the device.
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
