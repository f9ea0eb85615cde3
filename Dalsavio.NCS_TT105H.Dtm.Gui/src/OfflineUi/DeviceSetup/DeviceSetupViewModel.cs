using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.Utils;
using Fdt;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui;
using Fdt.Datatypes;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.NCS_TT105H.Dtm.Gui.Resources;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup
{
    /// <summary>
    /// Top page of the tree. It edits the device tag, descriptor and final assembly number in the
    /// stored offline data.
    /// </summary>
    public class DeviceSetupViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            // These Ids must match the strings passed to GetControlById in the properties at the
            // end of this class.
            ControlData.Add(new TextBoxControlViewModel("tag", TextBoxType.Text));
            ControlData.Add(new TextBoxControlViewModel("Descriptor", TextBoxType.Text));
            // UInteger limits input to unsigned whole numbers.
            ControlData.Add(new TextBoxControlViewModel("FinalAssemblyNumber", TextBoxType.UInteger));
        }

        protected override void CustomInitialize()
        {
            // Computes the page summary state once at initialization.
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Override this method to do some initialization after the user interface control has been loaded
        /// </summary>
        public override void PageControlLoaded()
        {
            // Do not force display refresh                          |
            //                                                       V
            base.PageControlLoaded();
            // Reloads the offline values each time the page control loads, after the base has done
            // its own load handling.
            RefreshControlData(DataSource.Offline);
        }

        /// <summary>
        /// Specific event process
        /// When the offline data has been updated, the control data will be refreshed.
        /// </summary>
        /// <param name="eventMessages"></param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var msg in eventMessages)
            {
                // Each OfflineDataUpdateMessage in the batch triggers its own refresh, so a batch
                // holding two such messages refreshes twice.
                if (msg is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }

        #region 页面的控件
        /// <summary>
        /// Looks the control up by Id on each access rather than holding a field.
        /// </summary>
        public TextBoxControlViewModel DeviceTag => GetControlById<TextBoxControlViewModel>("tag");
        public TextBoxControlViewModel Descriptor => GetControlById<TextBoxControlViewModel>("Descriptor");
        public TextBoxControlViewModel FinalAssemblyNumber => GetControlById<TextBoxControlViewModel>("FinalAssemblyNumber");
        #endregion
    }
}
