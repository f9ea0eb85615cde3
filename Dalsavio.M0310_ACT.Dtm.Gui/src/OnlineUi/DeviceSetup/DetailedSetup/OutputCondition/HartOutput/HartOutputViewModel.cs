/*
 * Page model for three HART output settings: a polling-address combo box and two unsigned-integer
 * preamble text boxes, each created and looked up by the same string id. On the first load of the
 * page control it refreshes from the cache and then from the device; every later load reads only
 * the device. Offline data update events refresh the controls from the cache again.
 */
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Windows;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput
{
    class HartOutputViewModel : PageViewModel
    {
        #region Private member variables
        /// <summary>
        /// Starts true and is cleared after the first load, so the cache read happens once per
        /// instance.
        /// </summary>
        private bool _firstTimePageLoaded;
        #endregion

        #region constructor
        public HartOutputViewModel()
        {
            _firstTimePageLoaded = true;
        }
        #endregion

        #region Override page view model functions
        /// <summary>
        /// These ids must match the strings used by the control properties below, or the getters
        /// will not find the controls.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("polling_address"));
            ControlData.Add(new TextBoxControlViewModel("request_preambles", TextBoxType.UnsignedIntegerData));
            ControlData.Add(new TextBoxControlViewModel("response_preambles", TextBoxType.UnsignedIntegerData));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            // This is required to call our base class.
            base.PageControlLoaded();

            // The cache is read before the device, so the controls get cached values first and the
            // device read then overwrites them.
            if (_firstTimePageLoaded)
            {
                RefreshControlData(DataSource.Cache);
                RefreshControlData(DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.Device);
            }

        }
        #endregion

        #region Control properties
        public ComboBoxControlViewModel polling_address { get { return GetControlById<ComboBoxControlViewModel>("polling_address"); } }
        public TextBoxControlViewModel request_preambles { get { return GetControlById<TextBoxControlViewModel>("request_preambles"); } }
        public TextBoxControlViewModel response_preambles { get { return GetControlById<TextBoxControlViewModel>("response_preambles"); } }
        #endregion

        #region Event handling
        /// <summary>
        /// The base handler runs first. Each OfflineDataUpdateMessage in the batch then starts its
        /// own cache refresh, so two such messages in one list refresh twice.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (DtmEventMessage msg in eventMessages)
            {
                if (msg is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
        #endregion

    }
}
