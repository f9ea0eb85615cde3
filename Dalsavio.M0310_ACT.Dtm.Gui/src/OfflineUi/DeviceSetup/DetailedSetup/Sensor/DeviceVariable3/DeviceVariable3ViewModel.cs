/*
 * Backs an offline setup page for one device variable, using ids from a DeviceVariable3ID
 * instance. CreateControlData registers seven controls under those ids, and the properties
 * retrieve them by the same ids for binding. Values are reloaded from the offline data source when
 * the page control loads and again whenever an offline data update event arrives.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using System;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable3
{
    class DeviceVariable3ViewModel : PageViewModel
    {
        // 变量
        private readonly DeviceVariable3ID dvID = new DeviceVariable3ID();

        /// <summary>
        /// Two combo boxes, for Classification and Unit, are followed by five Double text boxes. A
        /// property can only find its control if an entry with the same id is added here.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel(dvID._Classification));
            ControlData.Add(new ComboBoxControlViewModel(dvID._Unit));
            ControlData.Add(new TextBoxControlViewModel(dvID._USL, TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel(dvID._LSL, TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel(dvID._MinimumSpan, TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel(dvID._URV, TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel(dvID._LRV, TextBoxType.Double));
        }
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Offline);
        }
        /// <summary>
        /// The getters hold no reference of their own. Each call looks the control up in
        /// ControlData by its id.
        /// </summary>
        public ComboBoxControlViewModel Classification
        {
            get { return GetControlById<ComboBoxControlViewModel>(dvID._Classification); }
        }
        public ComboBoxControlViewModel Unit
        {
            get { return GetControlById<ComboBoxControlViewModel>(dvID._Unit); }
        }
        public TextBoxControlViewModel USL
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._USL); }
        }
        public TextBoxControlViewModel LSL
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._LSL); }
        }
        public TextBoxControlViewModel MinimumSpan
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._MinimumSpan); }
        }
        public TextBoxControlViewModel URV
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._URV); }
        }
        public TextBoxControlViewModel LRV
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._LRV); }
        }

        /// <summary>
        /// After the base handler, the loop refreshes from offline data once per
        /// OfflineDataUpdateMessage, so two of them in one batch cause two refreshes. Messages of
        /// any other type are ignored by this override.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var message in eventMessages)
            {
                if (message is OfflineDataUpdateMessage)
                    RefreshControlData(DataSource.Offline);
            }
        }
    }
    
}
