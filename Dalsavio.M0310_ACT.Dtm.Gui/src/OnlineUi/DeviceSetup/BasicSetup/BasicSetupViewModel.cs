/*
 * Backs a page that shows four process-variable controls: a unit combo box and float text boxes
 * for damping and the upper and lower range values. CreateControlData registers each control under
 * an id taken from one PVID instance, and the getters look controls up by those same ids.
 * PageControlLoaded fills the controls from the database once, and from the device on every load.
 * Unlike the other pages in this document, it adds no handler of its own for offline data update
 * messages.
 */
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup
{
    internal class BasicSetupViewModel : SydaRio.DtmManager.Gui.ViewModel.PageViewModel
    {
        /// <summary>
        /// True until the first PageControlLoaded call finishes its database-then-device refresh.
        /// After that, loads refresh from the device only.
        /// </summary>
        private bool _firstTimePageLoaded;

        /// <summary>
        /// Shared source of control ids. Registration in CreateControlData and the getters below
        /// both read it, so a getter finds its control only when both use the same PVID member.
        /// </summary>
        private readonly PVID pvID = new PVID();

        /// <summary>
        /// Initializes a new instance of the <see cref="BasicSetupViewModel"/> class.
        /// </summary>
        public BasicSetupViewModel()
        {
            _firstTimePageLoaded = true;
        }

        protected override void CreateControlData()
        {
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel(pvID._Unit));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel(pvID._DampingValue, SydaRio.DtmManager.Gui.ViewModel.TextBoxType.FLOAT));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel(pvID._upperRange_value, SydaRio.DtmManager.Gui.ViewModel.TextBoxType.FLOAT));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel(pvID._lowerRange_value, SydaRio.DtmManager.Gui.ViewModel.TextBoxType.FLOAT));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            if (_firstTimePageLoaded)
            {
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.DataBase);
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
            }
        }

        public SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel Pv_unit => GetControlById<SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel>(pvID._Unit);

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Pv_DampingValue => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>(pvID._DampingValue);

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Pv_upperRange_value => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>(pvID._upperRange_value);

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Pv_lowerRange_value => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>(pvID._lowerRange_value);
    }
}
