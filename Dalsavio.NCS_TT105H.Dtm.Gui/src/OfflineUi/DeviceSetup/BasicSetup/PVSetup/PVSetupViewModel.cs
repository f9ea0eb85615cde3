/*
 * Backs the offline primary-variable setup page. CreateControlData registers six controls: unit,
 * damping, upper and lower range values, a hotbackmode combo box and range unit, and the public
 * properties fetch each one back by the same id. Every id comes from a PVID instance except the
 * hotbackmode combo box, which uses a string literal. The controls read offline data when the page
 * control loads and again whenever an offline data update event arrives.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.MS0210.Dtm.Shared;
using Shared = Dalsavio.MS0210.Dtm.Shared;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PVSetup
{
    internal class PVSetupViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel(pvID._Unit));
            ControlData.Add(new TextBoxControlViewModel(pvID._DampingValue, TextBoxType.Real));
            ControlData.Add(new TextBoxControlViewModel(pvID._upperRange_value, TextBoxType.Real));
            ControlData.Add(new TextBoxControlViewModel(pvID._lowerRange_value, TextBoxType.Real));
            ControlData.Add(new ComboBoxControlViewModel("hotbackmode"));
            ControlData.Add(new ComboBoxControlViewModel(pvID._RangeUnit));
        }

        /// <summary>
        /// Field initializers run before any constructor body, including the base constructor, so
        /// pvID already exists whenever CreateControlData reads its ids.
        /// </summary>
        private Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID pvID = new Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID();
        private Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID svID = new Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID();

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }
        /// <summary>
        /// The base is called first, and then the controls are refreshed from offline data each
        /// time the page control loads.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Offline);
        }

        
        public ComboBoxControlViewModel rangeUnit
        {
            // This must be the same pvID._RangeUnit id used in CreateControlData, or the lookup
            // will not find the registered combo box.
            get { return GetControlById<ComboBoxControlViewModel>(pvID._RangeUnit); }
        }

        /// <summary>
        /// 主变量单位
        /// </summary>
        public ComboBoxControlViewModel PVUnit
        {
            get { return GetControlById<ComboBoxControlViewModel>(pvID._Unit); }
        }

        /// <summary>
        /// 阻尼
        /// </summary>
        public TextBoxControlViewModel PVDamp
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._DampingValue); }
        }

        /// <summary>
        /// 主变量URV
        /// </summary>
        public TextBoxControlViewModel PVURV
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._upperRange_value); }
        }


        /// <summary>
        /// 主变量LRV
        /// </summary>
        public TextBoxControlViewModel PVLRV
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._lowerRange_value); }
        }

        /// <summary>
        /// 热后备模式
        /// </summary>
        public ComboBoxControlViewModel Hotmodeback
        {
            // The literal must match the "hotbackmode" string passed in CreateControlData
            // character for character.
            get { return GetControlById<ComboBoxControlViewModel>("hotbackmode"); }
        }
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // Every OfflineDataUpdateMessage in the batch triggers its own refresh, so two such
            // messages mean two refreshes; other message types are handled only by the base call
            // above.
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                OfflineDataUpdateMessage offlineDataUpdateMessage = eventMessage as OfflineDataUpdateMessage;
                if (offlineDataUpdateMessage != null)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
