/*
 * Backs the basic device setup page. It registers ten controls by id (four text boxes and six
 * combo boxes) and exposes each one through a property that looks it up by the same id. Four ids
 * come from the shared pvID instance and six are plain strings, so renaming an id means changing
 * both the registration and its property. The page refreshes its controls from DataSource.Online
 * when the page control loads. It refreshes from DataSource.Offline whenever a batch of DTM events
 * contains an OfflineDataUpdateMessage.
 */
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using Fdt.Dtm;
using System;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup
{
    class BasicSetupViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            // The tag box uses TextBoxType.String, while the damping and the two range values
            // below use TextBoxType.Float.
            ControlData.Add(new TextBoxControlViewModel("tag", TextBoxType.String));
            ControlData.Add(new TextBoxControlViewModel(pvID._DampingValue, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(pvID._lowerRange_value, TextBoxType.Float)); 
            ControlData.Add(new TextBoxControlViewModel(pvID._upperRange_value, TextBoxType.Float));
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_type"));
            ControlData.Add(new ComboBoxControlViewModel("sensor_2_type"));
            ControlData.Add(new ComboBoxControlViewModel("hotbackmode"));
            ControlData.Add(new ComboBoxControlViewModel("primary_variable_code"));
            // The unit combo box is keyed by a pvID member rather than a string, like the damping
            // and range boxes above.
            ControlData.Add(new ComboBoxControlViewModel(pvID._Unit));
            ControlData.Add(new ComboBoxControlViewModel("WriteProtect"));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }
        /// <summary>
        /// Instance field initializers run before the base constructor, so pvID is already set even
        /// if CreateControlData is reached during construction.
        /// </summary>
        readonly PVID pvID = new PVID();

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The base handler runs first, and then the online refresh follows.
            RefreshControlData(DataSource.Online);
        }
        /// <summary>
        /// Each property calls GetControlById on every read instead of caching the control, and its
        /// id must match the one passed in CreateControlData.
        /// </summary>
        public TextBoxControlViewModel Tag_UI_online => GetControlById<TextBoxControlViewModel>("tag");
        public TextBoxControlViewModel Pv_Damp_UI_online => GetControlById<TextBoxControlViewModel>(pvID._DampingValue);
        public TextBoxControlViewModel Pv_URV_UI_online => GetControlById<TextBoxControlViewModel>(pvID._upperRange_value);
        public TextBoxControlViewModel Pv_LRV_UI_online => GetControlById<TextBoxControlViewModel>(pvID._lowerRange_value);
        public ComboBoxControlViewModel Pv_Unit_UI_online => GetControlById<ComboBoxControlViewModel>(pvID._Unit);
        public ComboBoxControlViewModel Sensor1Type_UI_online => GetControlById<ComboBoxControlViewModel>("sensor_1_type");
        public ComboBoxControlViewModel Sensor2Type_UI_online => GetControlById<ComboBoxControlViewModel>("sensor_2_type");
        public ComboBoxControlViewModel HotBackMode_UI_online => GetControlById<ComboBoxControlViewModel>("hotbackmode");
        public ComboBoxControlViewModel PVIS_UI_online => GetControlById<ComboBoxControlViewModel>("primary_variable_code");

        public ComboBoxControlViewModel WriteProtect_UI_online => GetControlById<ComboBoxControlViewModel>("WriteProtect");


        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // Every OfflineDataUpdateMessage in the batch triggers its own refresh, so two such
            // messages refresh twice. Other message types are skipped, and an empty list causes no
            // refresh.
            foreach (var message in eventMessages)
            {
                if (message is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);

                }
            }
        }
    }
}
