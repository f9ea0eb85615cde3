/*
 * Backs a status page with three integer text boxes, device_specific_status_0 to
 * device_specific_status_2, each exposed as a property by id lookup. Before parameter data is
 * handed to the base UpdateControlData, the override sets the display format of those three
 * entries to X2, so each shows as two-digit uppercase hexadecimal. Device refreshes are requested
 * on page load and for each OfflineDataUpdateMessage in an event batch.
 */
using System;
using System.Collections.Generic;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.DtmUiMessages;
using Fdt;
using Fdt.Dtm;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TestDevice.Status
{
    class StatusViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel("device_specific_status_0", TextBoxType.INT_NO_SUFFIX));
            ControlData.Add(new TextBoxControlViewModel("device_specific_status_1", TextBoxType.INT_NO_SUFFIX));
            ControlData.Add(new TextBoxControlViewModel("device_specific_status_2", TextBoxType.INT_NO_SUFFIX)); 
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            //do not delete: Request the device for current value
            RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }

        #region Properties

        public TextBoxControlViewModel Device_specific_status_0 => GetControlById<TextBoxControlViewModel>("device_specific_status_0");
        public TextBoxControlViewModel Device_specific_status_1 => GetControlById<TextBoxControlViewModel>("device_specific_status_1");
        public TextBoxControlViewModel Device_specific_status_2 => GetControlById<TextBoxControlViewModel>("device_specific_status_2");

        #endregion

        public override void UpdateControlData(Dictionary<ParameterLookingInfo, ParameterUiInfo> parameterUiInfos)
        {
            try
            {
                foreach (var parameterUiInfo in parameterUiInfos)
                {
                    // Matching is by exact parameter id, so only these three entries change format
                    // and every other entry in the dictionary keeps its own.
                    if (parameterUiInfo.Key.ParameterId == "device_specific_status_0" ||
                        parameterUiInfo.Key.ParameterId == "device_specific_status_1" ||
                        parameterUiInfo.Key.ParameterId == "device_specific_status_2")
                    {
                        // As a .NET numeric format string, X2 gives uppercase hexadecimal with at
                        // least two digits, so a status of 10 reads 0A and 255 reads FF.
                        parameterUiInfo.Value.DisplayFormat = "X2";
                    }                    
                }  
            }
            catch (Exception ex)
            {
                // A failure while setting formats is logged and not rethrown, so
                // base.UpdateControlData below still runs with whatever formats were set before
                // the failure.
                this.LogException("Exception happens while update control data.", ex);
            }

            base.UpdateControlData(parameterUiInfos);
        }

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                }
            }
        }
    }
}
