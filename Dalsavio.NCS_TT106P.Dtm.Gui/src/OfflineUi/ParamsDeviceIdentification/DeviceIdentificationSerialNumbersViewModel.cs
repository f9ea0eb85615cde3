/*
 * Holds one editable string text control for the physical block's serial number parameter. The
 * control is registered in CreateControlData and retrieved by the same id through
 * phys_device_ser_num. Initialization refreshes the page summary state, and loading the page
 * refreshes the control from DataSource.Cache once the base load handling has run.
 */
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification
{
    internal class DeviceIdentificationSerialNumbersViewModel : PageViewModel
    {
        PhysAdditionalParamIds physAdditionalParamIds = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.DeviceSerNum, TextBoxType.StringType));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Cache);
        }
        public TextBoxControlViewModel phys_device_ser_num {
            get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.DeviceSerNum); }
        }
    }
}
