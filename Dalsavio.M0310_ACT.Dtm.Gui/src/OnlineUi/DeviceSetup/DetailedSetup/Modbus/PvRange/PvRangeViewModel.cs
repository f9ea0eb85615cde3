/*
 * A process-value range page with three combo boxes keyed by string ids. On its first load it
 * refreshes from File and then from Device, and on every later load only from Device. An offline
 * data update event re-reads the values from File.
 */
using SydaRio.DtmManager.Gui.ViewModel;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.PvRange
{
    class PvRangeViewModel : PageViewModel
    {
        /// <summary>
        /// Tracks whether the one-time File refresh still has to run; it is cleared at the end of
        /// the first PageControlLoaded.
        /// </summary>
        private bool _firstTimePageLoaded;

        #region Constructor

        public PvRangeViewModel()
        {
            _firstTimePageLoaded = true;
        }

        #endregion Constructor
        #region Protected Methods

        protected override void CreateControlData()
        {
            // These ids must match the literals in the property getters below.
            ControlData.Add(new ComboBoxControlViewModel("pv_range_source"));
            ControlData.Add(new ComboBoxControlViewModel("pv_range_opt"));
            ControlData.Add(new ComboBoxControlViewModel("pv_range_reg_data_type"));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        #endregion Protected Methods
        #region Page Navigation Methods

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The File values are read only on the first load and come before the Device read.
            if (_firstTimePageLoaded)
            {
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.File);
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
            }
        }

        #endregion Page Navigation Methods

        #region Controls

        public ComboBoxControlViewModel Pv_range_source
        {
            get { return GetControlById<ComboBoxControlViewModel>("pv_range_source"); }
        }

        public ComboBoxControlViewModel Pv_range_opt
        {
            get { return GetControlById<ComboBoxControlViewModel>("pv_range_opt"); }
        }

        public ComboBoxControlViewModel Pv_range_reg_data_type
        {
            get { return GetControlById<ComboBoxControlViewModel>("pv_range_reg_data_type"); }
        }

        ///
        /// <summary>
        ///     Handle DTM specific event
        ///     In this example the DTM specific events thrown from DtmService is handled
        /// </summary>
        ///
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // A File refresh is triggered once for every OfflineDataUpdateMessage in the batch.
            foreach (Fdt.Dtm.DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.File);
                }
            }
        }

        #endregion Controls
    }
}
