/*
 * Backs the offline write locking page with three combo box controls for the physical block's
 * hardware write protection, write locking and local operation parameters. The ids come from one
 * factory-made id set, which is used both to create the controls and to look them up again in the
 * shortcut properties.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using PhysicalBlock = Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsMaint
{
    /// <summary>
    /// Child page of the Maint group in the offline page tree.
    /// </summary>
    class MaintWriteLockingViewModel : PageViewModel
    {
        // shortcut properties
        public ComboBoxControlViewModel phys_hw_write_protection => GetControlById<ComboBoxControlViewModel>(physAdditionalParamIds.HwWriteProtection);
        /// <summary>
        /// Looks up the control by the same id that CreateControlData used to create it.
        /// </summary>
        public ComboBoxControlViewModel phys_write_locking => GetControlById<ComboBoxControlViewModel>(physAdditionalParamIds.WriteLocking);
        public ComboBoxControlViewModel phys_local_operation_enable => GetControlById<ComboBoxControlViewModel>(physAdditionalParamIds.LocalOpEna);

        /// <summary>
        /// As a field initializer, this runs when the instance is created, before CreateControlData
        /// and the shortcut getters can read its ids.
        /// </summary>
        PhysicalBlock.PhysAdditionalParamIds physAdditionalParamIds = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();

        protected override void CreateControlData()
        {
            // Creates one combo box control for each of the three parameter ids.
            ControlData.Add(new ComboBoxControlViewModel(physAdditionalParamIds.HwWriteProtection));
            ControlData.Add(new ComboBoxControlViewModel(physAdditionalParamIds.WriteLocking));
            ControlData.Add(new ComboBoxControlViewModel(physAdditionalParamIds.LocalOpEna));
        }

        // Is called after loaded configuration has been set.
        // Here you can set all control values that are not set as the ControlData Setter function of control is not defined.
        protected override void CustomInitialize()
        {
            // Only the summary state is refreshed here; the controls are refreshed once the page
            // control has loaded.
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // After the base handling, the controls are refreshed with DataSource.None.
            RefreshControlData(DataSource.None);
        }
    }
}
