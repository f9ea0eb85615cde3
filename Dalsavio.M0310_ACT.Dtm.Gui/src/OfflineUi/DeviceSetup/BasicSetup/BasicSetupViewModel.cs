using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
 

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup
{
    /// <summary>
    /// Offline basic setup page for the unit, damping value and upper and lower range values taken
    /// from PVID.
    /// </summary>
    internal class BasicSetupViewModel : PageViewModel
    {
        /// <summary>
        /// Initialized as a field so the IDs exist before the base constructor runs, in case
        /// CreateControlData is called from it.
        /// </summary>
        private PVID pvID = new PVID();

        /// <summary>
        /// Used to define the available controls on the page.
        /// </summary>
        protected override void CreateControlData()
        {
            // The properties below read controls back with the same pvID members, so the IDs stay
            // consistent as long as both places use pvID.
            ControlData.Add(new ComboBoxControlViewModel(pvID._Unit));
            ControlData.Add(new TextBoxControlViewModel(pvID._DampingValue, TextBoxType.FLOAT));
            ControlData.Add(new TextBoxControlViewModel(pvID._upperRange_value, TextBoxType.FLOAT));
            ControlData.Add(new TextBoxControlViewModel(pvID._lowerRange_value, TextBoxType.FLOAT));
        }

        /// <summary>
        /// This method can be overridden to execute code after the construction of the <see cref="ControlData"/>.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Called when all controls within the page are loaded.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Offline values are read after the base load handling has finished.
            RefreshControlData(DataSource.Offline);
        }

        /// <summary>
        /// Gets the combo box control view model with Id <see cref="DeviceVariableIDBase._Unit"/>.
        /// </summary>
        public ComboBoxControlViewModel Pv_unit
        {
            get { return GetControlById<ComboBoxControlViewModel>(pvID._Unit); }
        }

        /// <summary>
        /// Gets the text box control view model with Id <see cref="DeviceVariableIDBase._DampingValue"/>.
        /// </summary>
        public TextBoxControlViewModel Pv_DampingValue
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._DampingValue); }
        }

        /// <summary>
        /// Gets the text box control view model with Id <see cref="PrimaryVariableIDBase._upperRange_value"/>.
        /// </summary>
        public TextBoxControlViewModel Pv_upperRange_value
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._upperRange_value); }
        }

        /// <summary>
        /// Gets the text box control view model with Id <see cref="PrimaryVariableIDBase._lowerRange_value"/>.
        /// </summary>
        public TextBoxControlViewModel Pv_lowerRange_value
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._lowerRange_value); }
        }
    }
}
