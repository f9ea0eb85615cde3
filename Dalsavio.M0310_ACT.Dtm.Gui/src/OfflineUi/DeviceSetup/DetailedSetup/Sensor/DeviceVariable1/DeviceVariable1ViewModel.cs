/*
 * Mirrors the device variable 0 page for device variable 1, with the same two combo boxes and five
 * float text boxes keyed by ids from a DeviceVariable1ID instance. Each control is exposed through
 * a property that looks it up by that id. Initialization refreshes the page summary, while loading
 * the page and each offline data update event request a refresh from the device source.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable1
{
    internal class DeviceVariable1ViewModel : PageViewModel
    {
        /// <summary>
        /// This field supplies every id used here, so a control added in CreateControlData needs a
        /// property that uses the same field to be exposed.
        /// </summary>
        private readonly DeviceVariable1ID dvID = new DeviceVariable1ID();
        /// <summary>
        /// 初始化类。
        /// </summary>
        protected override void CreateControlData()
        {
            // Controls sit in ControlData in the order they are added, but the properties below do
            // not depend on that order, since they look up by id.
            ControlData.Add(new ComboBoxControlViewModel(dvID._Classification));
            ControlData.Add(new ComboBoxControlViewModel(dvID._Unit));
            ControlData.Add(new TextBoxControlViewModel(dvID._USL, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(dvID._LSL, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(dvID._MinimumSpan, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(dvID._URV, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(dvID._LRV, TextBoxType.Float));
        }
        /// <summary>
        /// 初始化一个类。
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }
        /// <summary>
        /// 页面控件载入。
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);
        }
        public ComboBoxControlViewModel Classification => GetControlById<ComboBoxControlViewModel>(dvID._Classification);
        public ComboBoxControlViewModel Unit => GetControlById<ComboBoxControlViewModel>(dvID._Unit);
        public TextBoxControlViewModel USL => GetControlById<TextBoxControlViewModel>(dvID._USL);
        public TextBoxControlViewModel LSL => GetControlById<TextBoxControlViewModel>(dvID._LSL);
        public TextBoxControlViewModel MinimumSpan => GetControlById<TextBoxControlViewModel>(dvID._MinimumSpan);
        public TextBoxControlViewModel URV => GetControlById<TextBoxControlViewModel>(dvID._URV);
        public TextBoxControlViewModel LRV => GetControlById<TextBoxControlViewModel>(dvID._LRV);

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // A refresh is requested once per OfflineDataUpdateMessage, after the base handler has
            // processed the whole batch.
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Device);
                }
            }
        }
    }
}
