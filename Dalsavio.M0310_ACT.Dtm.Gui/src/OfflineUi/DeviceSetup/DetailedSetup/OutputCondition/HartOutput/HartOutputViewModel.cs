/*
 * Backs a HART output page with three device parameters: a polling address combo box and two
 * unsigned-integer text boxes for request and response preambles. They are registered by string id
 * and read back through matching properties. Initialization refreshes the page summary, while
 * loading the page and each offline data update event request a control refresh from the device
 * source.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput
{
    internal class HartOutputViewModel : PageViewModel
    {
        /// <summary>
        /// 初始化类。
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("polling_address"));
            ControlData.Add(new TextBoxControlViewModel("request_preambles", TextBoxType.UnsignedInteger));
            ControlData.Add(new TextBoxControlViewModel("response_preambles", TextBoxType.UnsignedInteger));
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
        /// <summary>
        /// Each lookup string must exactly match the id registered in CreateControlData, since
        /// controls are found by that id.
        /// </summary>
        public ComboBoxControlViewModel polling_address => GetControlById<ComboBoxControlViewModel>("polling_address");
        public TextBoxControlViewModel request_preambles => GetControlById<TextBoxControlViewModel>("request_preambles");
        public TextBoxControlViewModel response_preambles => GetControlById<TextBoxControlViewModel>("response_preambles");

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // Base handling runs first; then every OfflineDataUpdateMessage in the batch causes
            // its own refresh.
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
