/*
 * Backs a page with two combo boxes, registered under the lcd_source_ui1 and lcd_format_ui1 ids
 * and exposed through properties with the same names that look the controls up by id. It refreshes
 * its summary state when initialized and fills the controls from the online data source when the
 * page control loads. It refreshes from offline data whenever a DTM event batch includes an
 * offline data update.
 */
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Fdt;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI1
{
    internal class UI1ViewModel : PageViewModel
    {
        public UI1ViewModel()
            : base()
        {
            
        }

        #region base

        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui1"));
            ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui1"));
        }

        #region PageViewModel
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Online);
        }
        #endregion
        #endregion

        #region UI Control Properties
        
        /// <summary>
        /// Property names repeat the control ids exactly, so a rename must change both the string
        /// used here and the one in CreateControlData.
        /// </summary>
        public ComboBoxControlViewModel lcd_source_ui1 { get { return this.GetControlById<ComboBoxControlViewModel>("lcd_source_ui1"); } }
        
        public ComboBoxControlViewModel lcd_format_ui1 { get { return this.GetControlById<ComboBoxControlViewModel>("lcd_format_ui1"); } }

        #endregion

        #region Event Handling
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
        #endregion
    }
}
