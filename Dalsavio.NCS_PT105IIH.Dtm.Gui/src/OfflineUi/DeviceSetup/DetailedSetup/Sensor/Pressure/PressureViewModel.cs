/*
 * Drives the offline pressure sensor page. It registers seven controls by id: two combo boxes and
 * five floating-point text boxes. Six of the ids come from a DeviceVariable0ID instance and one is
 * given as a literal. On load the page refreshes from the DeviceRead source, and on each offline
 * data update message it refreshes from the Device source. Each property returns the control
 * registered under the matching id.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Pressure
{
    using Fdt.Dtm;
    using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.Utils;

    internal class PressureViewModel : PageViewModel
    {
        /// <summary>
        /// Supplies the ids shared by registration and lookup. Field initializers run before the
        /// base constructor, so this is already set even if CreateControlData is reached during
        /// construction.
        /// </summary>
        private DeviceVariable0ID dv0ID = new DeviceVariable0ID();

        protected override void CreateControlData()
        {
            this.ControlData.Add(new ComboBoxControlViewModel(dv0ID._Unit));
            this.ControlData.Add(new ComboBoxControlViewModel(dv0ID._Classification));
            this.ControlData.Add(new TextBoxControlViewModel(dv0ID._LSL, TextBoxType.FloatingPoint));
            this.ControlData.Add(new TextBoxControlViewModel(dv0ID._USL, TextBoxType.FloatingPoint));
            this.ControlData.Add(new TextBoxControlViewModel(dv0ID._MinimumSpan, TextBoxType.FloatingPoint));
            this.ControlData.Add(new TextBoxControlViewModel(dv0ID._DampingValue, TextBoxType.FloatingPoint));
            // Unlike the other six ids, this one is a literal rather than a dv0ID member, so the
            // getter for the low cut control must repeat the exact string.
            this.ControlData.Add(new TextBoxControlViewModel("LowCutValue", TextBoxType.FloatingPoint));
        }

        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // Loading reads from DeviceRead, while the update handler below refreshes from Device.
            this.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.DeviceRead);
        }

        public ComboBoxControlViewModel Pressure_Unit_OffL_UI
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>(dv0ID._Unit);
            }
        }

        public ComboBoxControlViewModel Pressure_Class_OffL_UI
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>(dv0ID._Classification);
            }
        }

        public TextBoxControlViewModel Pressure_LSL_OffL_UI
        {
            get
            {
                return this.GetControlById<TextBoxControlViewModel>(dv0ID._LSL);
            }
        }

        public TextBoxControlViewModel Pressure_USL_OffL_UI
        {
            get
            {
                return this.GetControlById<TextBoxControlViewModel>(dv0ID._USL);
            }
        }

        public TextBoxControlViewModel Pressure_Min_span_OffL_UI
        {
            get
            {
                return this.GetControlById<TextBoxControlViewModel>(dv0ID._MinimumSpan);
            }
        }

        public TextBoxControlViewModel Pressure_Damp_OffL_UI
        {
            get
            {
                return this.GetControlById<TextBoxControlViewModel>(dv0ID._DampingValue);
            }
        }

        public TextBoxControlViewModel Pressure_CutOff_OffL_UI
        {
            get
            {
                return this.GetControlById<TextBoxControlViewModel>("LowCutValue");
            }
        }

        /// <summary>
        /// The base handler runs first, then each message in the batch is tested. A batch holding
        /// two offline data update messages triggers two refreshes, and an empty batch triggers
        /// none.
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
