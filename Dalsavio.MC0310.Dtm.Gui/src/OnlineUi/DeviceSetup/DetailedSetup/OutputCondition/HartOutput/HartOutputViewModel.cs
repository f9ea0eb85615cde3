/*
 * HART output page with a polling address combo box and the request and response preamble counts
 * as integer boxes. The first load reads DTM data and then device data, and later loads read only
 * the device. Offline data updates re-read the DTM values, and there is no cyclic reading.
 */
using System;
using SydaRio.DtmManager.Gui.ViewModel;
using Fdt;
using SydaRio.DtmManager.ParameterExposure;

using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using Fdt.Dtm;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput
{
    internal class HartOutputViewModel : PageViewModel
    {
        /// <summary>
        /// Set in the constructor and cleared at the end of the first PageControlLoaded, so the DTM
        /// read happens once per view model.
        /// </summary>
        private Boolean _firstTimePageLoaded;

        public HartOutputViewModel()
        {
            _firstTimePageLoaded = true;
        }

        protected override void CreateControlData()
        {
            // These literal ids are shared with the getters below, and a change must be made in
            // both places.
            ControlData.Add(new ComboBoxControlViewModel("polling_address"));
            ControlData.Add(new TextBoxControlViewModel("request_preambles", TextBoxType.Integer));
            ControlData.Add(new TextBoxControlViewModel("response_preambles", TextBoxType.Integer));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // DTM data is read before device data, so the device values are requested after the
            // DTM values on first display.
            if (_firstTimePageLoaded)
            {
                RefreshControlData(DataSource.Dtm);
                RefreshControlData(DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.Device);
            }
        }

        public ComboBoxControlViewModel polling_address
        {
            get { return GetControlById<ComboBoxControlViewModel>("polling_address"); }
        }

        public TextBoxControlViewModel request_preambles
        {
            get { return GetControlById<TextBoxControlViewModel>("request_preambles"); }
        }

        public TextBoxControlViewModel response_preambles
        {
            get { return GetControlById<TextBoxControlViewModel>("response_preambles"); }
        }

        /// <summary>
        /// Runs the base handling, then performs one DTM refresh for every OfflineDataUpdateMessage
        /// in the batch.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Dtm);
                }
            }
        }
    }
}
