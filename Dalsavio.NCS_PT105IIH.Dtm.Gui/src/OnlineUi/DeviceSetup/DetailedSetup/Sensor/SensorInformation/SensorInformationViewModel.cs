/*
 * Builds a page of eleven combo boxes for sensor process-connection and seal settings. Each combo
 * box is registered under a text ID in CreateControlData and exposed to the view through a
 * property that looks the control up by that same ID. When the page control loads, the controls
 * are refreshed from the device. When an OfflineDataUpdateMessage arrives among DTM events, they
 * are refreshed from the reference data instead. CustomInitialize only refreshes the page summary
 * state.
 */
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System;
// ReSharper disable once RedundantUsingDirective

// ReSharper disable once CheckNamespace
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.SensorInformation
{
    internal class SensorInformationViewModel : PageViewModel
    {

        /// <summary>
        /// Each string passed here is the control's ID, and the matching property below must pass
        /// the identical string to GetControlById, so renaming one side without the other breaks
        /// the lookup.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("Process Connection"));
            ControlData.Add(new ComboBoxControlViewModel("Process Connection Material"));
            ControlData.Add(new ComboBoxControlViewModel("Process O-Ring Material"));
            ControlData.Add(new ComboBoxControlViewModel("Process Drain/Vent Material"));
            ControlData.Add(new ComboBoxControlViewModel("Process RS Seal Type"));
            ControlData.Add(new ComboBoxControlViewModel("Process RS Fill Fluid"));
            // This ID text, abbreviation included, is the key the Sensor_NrbOfRemoteSeals_Ui
            // getter uses, so it must stay character-for-character the same.
            ControlData.Add(new ComboBoxControlViewModel("Process Nrb of Remote Seals"));
            ControlData.Add(new ComboBoxControlViewModel("Process RS Isolator Material"));
            ControlData.Add(new ComboBoxControlViewModel("Process Fill Fluid"));
            ControlData.Add(new ComboBoxControlViewModel("Process Isolating Diaphragm"));
            ControlData.Add(new ComboBoxControlViewModel("Process Pressure Type"));

        }

        /// <summary>
        /// Only the summary state is refreshed here, because control values are read later, when
        /// the page control loads.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Base handling runs first, then the controls are re-read from the device so the page does
        /// not show values left over from an earlier visit.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            RefreshControlData(DataSource.Device);
        }

        /// <summary>
        /// Each getter does a fresh lookup by ID on every access and keeps no reference, so it
        /// relies on CreateControlData having registered that ID.
        /// </summary>
        public ComboBoxControlViewModel Sensor_ProcessConnection_Ui
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("Process Connection");
            }
        }

        public ComboBoxControlViewModel Sensor_ProcessConnectionMaterial_Ui
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("Process Connection Material");
            }
        }

        public ComboBoxControlViewModel Sensor_ORingMaterial_Ui
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("Process O-Ring Material");
            }
        }

        public ComboBoxControlViewModel Sensor_DrainVentMaterial_Ui
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("Process Drain/Vent Material");
            }
        }

        public ComboBoxControlViewModel Sensor_RsSealType_Ui
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("Process RS Seal Type");
            }
        }

        public ComboBoxControlViewModel Sensor_RsFillFluid_Ui
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("Process RS Fill Fluid");
            }
        }

        public ComboBoxControlViewModel Sensor_NrbOfRemoteSeals_Ui
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("Process Nrb of Remote Seals");
            }
        }

        public ComboBoxControlViewModel Sensor_RsIsolatorMaterial_Ui
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("Process RS Isolator Material");
            }
        }

        public ComboBoxControlViewModel Sensor_FillFluid_Ui
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("Process Fill Fluid");
            }
        }

        public ComboBoxControlViewModel Sensor_IsolatingDiaphragm_Ui
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("Process Isolating Diaphragm");
            }
        }

        public ComboBoxControlViewModel Sensor_PressureType_Ui
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("Process Pressure Type");
            }
        }



        /// <summary>
        /// Base handling runs first for the whole batch, then each OfflineDataUpdateMessage in it
        /// triggers a refresh from DataSource.Reference, so a batch holding two such messages
        /// refreshes twice.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            //Use the base class to have things like the device name, changed, open setup etc.
            base.HandleDtmSpecificEvent(eventMessages);

            //Note: Do not remove the base.HandledDtmEvent call unless there is a very good reason to initiate custom event handling - it will probably be more efficient to
            //solve problems in the other events.
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    // ReSharper disable once ExplicitCallerInfoArgument
                    RefreshControlData(DataSource.Reference, CallerInfo: "HandleDtmSpecificEvent");
                }
            }
        }
    }
}
