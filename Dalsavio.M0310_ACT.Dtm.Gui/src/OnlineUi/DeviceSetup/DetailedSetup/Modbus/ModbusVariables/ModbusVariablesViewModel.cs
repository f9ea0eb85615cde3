/*
 * A Modbus communication settings page whose seven controls are keyed by string literals. The same
 * literals are used when the controls are added and when the property getters look them up. The
 * first load refreshes from File and then from Device, and every later load reads only from
 * Device. An offline data update event triggers another File refresh.
 */
using SydaRio.DtmManager.Gui.ViewModel;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.ModbusVariables
{
    class ModbusVariablesViewModel : PageViewModel
    {
        /// <summary>
        /// Set true in the constructor and cleared after the first PageControlLoaded, so that the
        /// File read happens only once.
        /// </summary>
        private bool _firstTimePageLoaded;

        #region Constructor

        public ModbusVariablesViewModel()
        {
            _firstTimePageLoaded = true;
        }

        #endregion Constructor

        #region Protected Methods

        protected override void CreateControlData()
        {
            // The ids are plain strings, so each literal here must match its getter's literal
            // exactly, including case; "modbus_Address" and "modbus_address" would count as
            // different ids.
            ControlData.Add(new TextBoxControlViewModel("modbus_Address", TextBoxType.ByteHex));
            ControlData.Add(new ComboBoxControlViewModel("modbus_Baud_Rate"));
            ControlData.Add(new ComboBoxControlViewModel("modbus_Data_Bits"));
            ControlData.Add(new ComboBoxControlViewModel("modbus_Parity"));
            ControlData.Add(new ComboBoxControlViewModel("modbus_Stop_Bits"));
            ControlData.Add(new ComboBoxControlViewModel("modbus_CRC_Order"));
            ControlData.Add(new ComboBoxControlViewModel("modbus_Frame_Idle_Time"));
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
            // The first load pulls File values and then Device values, in that order, before the
            // flag is cleared.
            if (_firstTimePageLoaded)
            {
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.File);
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                // Later loads refresh only from Device, because File changes are handled by the
                // offline update event below.
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
            }
        }

        #endregion Page Navigation Methods

        #region Controls

        public TextBoxControlViewModel Modbus_Address
        {
            get { return GetControlById<TextBoxControlViewModel>("modbus_Address"); }
        }

        public ComboBoxControlViewModel Modbus_Baud_Rate
        {
            get { return GetControlById<ComboBoxControlViewModel>("modbus_Baud_Rate"); }
        }

        public ComboBoxControlViewModel Modbus_Data_Bits
        {
            get { return GetControlById<ComboBoxControlViewModel>("modbus_Data_Bits"); }
        }

        public ComboBoxControlViewModel Modbus_Parity
        {
            get { return GetControlById<ComboBoxControlViewModel>("modbus_Parity"); }
        }

        public ComboBoxControlViewModel Modbus_Stop_Bits
        {
            get { return GetControlById<ComboBoxControlViewModel>("modbus_Stop_Bits"); }
        }

        public ComboBoxControlViewModel Modbus_CRC_Order
        {
            get { return GetControlById<ComboBoxControlViewModel>("modbus_CRC_Order"); }
        }

        public ComboBoxControlViewModel Modbus_Frame_Idle_Time
        {
            get { return GetControlById<ComboBoxControlViewModel>("modbus_Frame_Idle_Time"); }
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

            // Each OfflineDataUpdateMessage in the list causes its own File refresh, and other
            // event types are left to the base handler.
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
