/*
 * Backs a page that edits the primary variable's unit, damping, upper and lower range values, plus
 * a combo box with ID hotbackmode. CreateControlData registers the controls by ID, and the
 * properties fetch them again by the same IDs. The page reloads values from the device when it
 * loads, and again whenever an OfflineDataUpdateMessage arrives.
 */
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PVSetup
{
    internal class PVSetupViewModel : PageViewModel
    {
        PVID pvID = new PVID();
        SVID svID = new SVID();

        protected override void CreateControlData()
        {
            // Each ID added here is also used by a property below to look up its control, so
            // renaming an ID means changing both places.
            ControlData.Add(new ComboBoxControlViewModel(pvID._Unit));// PV 工程单位
            // The Double text box type applies to damping and both range values.
            ControlData.Add(new TextBoxControlViewModel(pvID._DampingValue, TextBoxType.Double));// PV 阻尼时间
            ControlData.Add(new TextBoxControlViewModel(pvID._upperRange_value, TextBoxType.Double));// PV 上量程值
            ControlData.Add(new TextBoxControlViewModel(pvID._lowerRange_value, TextBoxType.Double));// PV 下量程值
            ControlData.Add(new ComboBoxControlViewModel("hotbackmode"));// 热备份选择

        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The burst message pages load from DataSource.Offline, but this page loads from
            // DataSource.Device.
            RefreshControlData(DataSource.Device);
        }

        public ComboBoxControlViewModel PVUnit
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(pvID._Unit);
            }
        }

        public TextBoxControlViewModel PVDamp
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(pvID._DampingValue);
            }
        }

        public TextBoxControlViewModel PVURV
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(pvID._upperRange_value);
            }
        }

        public TextBoxControlViewModel PVLRV
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(pvID._lowerRange_value);
            }
        }

        public ComboBoxControlViewModel Hotmodeback
        {
            get
            {
                // This literal must match the one in CreateControlData.
                return GetControlById<ComboBoxControlViewModel>("hotbackmode");
            }
        }

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // A refresh runs for every OfflineDataUpdateMessage in the batch, so several such
            // messages cause several refreshes.
            foreach (var message in eventMessages)
            {
                if (message is OfflineDataUpdateMessage)
                {
                    //If Bind data down/upload method was invoked by Device Setup procedure, need to refresh binding UI value.
                    RefreshControlData(DataSource.Device);
                }
            }
        }
    }
}
