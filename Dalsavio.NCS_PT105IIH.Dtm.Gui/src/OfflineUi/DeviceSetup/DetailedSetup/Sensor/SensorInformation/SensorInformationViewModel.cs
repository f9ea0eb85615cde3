/*
 * Drives the offline sensor information page, registering eleven combo box controls whose ids are
 * readable labels such as Process Connection or Process Fill Fluid. Each public property returns
 * one of those controls by repeating its id. Control data is refreshed from the Device source when
 * the page control loads. It is refreshed again for every offline data update message in an event
 * batch, after the base handler.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.SensorInformation
{
    using Fdt.Dtm;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.Utils;

    internal class SensorInformationViewModel : PageViewModel
    {
        /// <summary>
        /// The id strings contain spaces, a slash and a hyphen. Each one must match its getter
        /// character for character, because lookup uses that string alone.
        /// </summary>
        protected override void CreateControlData()
        {
            this.ControlData.Add(new ComboBoxControlViewModel("Process Connection"));
            this.ControlData.Add(new ComboBoxControlViewModel("Process Connection Material"));
            this.ControlData.Add(new ComboBoxControlViewModel("Process O-Ring Material"));
            this.ControlData.Add(new ComboBoxControlViewModel("Process Drain/Vent Material"));
            this.ControlData.Add(new ComboBoxControlViewModel("Process RS Seal Type"));
            this.ControlData.Add(new ComboBoxControlViewModel("Process RS Fill Fluid"));
            // The abbreviations in this and the neighbouring ids are part of the id itself and are
            // repeated verbatim in the getters.
            this.ControlData.Add(new ComboBoxControlViewModel("Process Nrb of Remote Seals"));
            this.ControlData.Add(new ComboBoxControlViewModel("Process RS Isolator Material"));
            this.ControlData.Add(new ComboBoxControlViewModel("Process Fill Fluid"));
            this.ControlData.Add(new ComboBoxControlViewModel("Process Isolating Diaphragm"));
            this.ControlData.Add(new ComboBoxControlViewModel("Process Pressure Type"));
        }

        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // Unlike the pressure and LCD pages, this page loads from the Device source, the same
            // source its update refreshes use.
            this.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }

        /// <summary>
        /// Each getter looks its control up on every read; nothing is cached in this class.
        /// </summary>
        public ComboBoxControlViewModel Sensor_ProcessConnection_Ui
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("Process Connection");
            }
        }

        public ComboBoxControlViewModel Sensor_ProcessConnectionMaterial_Ui
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("Process Connection Material");
            }
        }

        public ComboBoxControlViewModel Sensor_ORingMaterial_Ui
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("Process O-Ring Material");
            }
        }

        public ComboBoxControlViewModel Sensor_DrainVentMaterial_Ui
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("Process Drain/Vent Material");
            }
        }

        public ComboBoxControlViewModel Sensor_RsSealType_Ui
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("Process RS Seal Type");
            }
        }

        public ComboBoxControlViewModel Sensor_RsFillFluid_Ui
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("Process RS Fill Fluid");
            }
        }

        public ComboBoxControlViewModel Sensor_NrbOfRemoteSeals_Ui
        {
            get
            {
                // This id, abbreviation included, must match its registration in CreateControlData
                // exactly, or the getter asks for a control that was never added.
                return this.GetControlById<ComboBoxControlViewModel>("Process Nrb of Remote Seals");
            }
        }

        public ComboBoxControlViewModel Sensor_RsIsolatorMaterial_Ui
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("Process RS Isolator Material");
            }
        }

        public ComboBoxControlViewModel Sensor_FillFluid_Ui
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("Process Fill Fluid");
            }
        }

        public ComboBoxControlViewModel Sensor_IsolatingDiaphragm_Ui
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("Process Isolating Diaphragm");
            }
        }

        public ComboBoxControlViewModel Sensor_PressureType_Ui
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("Process Pressure Type");
            }
        }

        /// <summary>
        /// Every message in the batch is tested, so several offline data update messages lead to
        /// several refreshes. Other message types are left to the base handler, which runs first.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (DtmEventMessage message in eventMessages)
            {
                if (message is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                }
            }
        }
    }
}
