/*
 * Backs the LCD user unit page in the offline UI. It registers three combo boxes for mode, class
 * and code, plus three text boxes for a unit string and upper and lower numeric limits. All six
 * are keyed by literal ids that the accessor properties repeat to fetch the controls for binding.
 * Initialization refreshes the summary state, and the controls reload from the DTM cache when the
 * page loads and on each offline data update.
 */
using System;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UserUnit
{
    /// <summary>
    /// ViewModel for the LCD user unit screen
    /// </summary>
    internal class UserUnitViewModel : PageViewModel
    {
        #region CreateControlData
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("UserUnit_Mode"));
            ControlData.Add(new ComboBoxControlViewModel("UserUnit_Class"));
            ControlData.Add(new ComboBoxControlViewModel("UserUnit_Code"));
            // UserUnit_String is the only free-text box; Upper and Lower take numbers.
            ControlData.Add(new TextBoxControlViewModel("UserUnit_String", TextBoxType.String));
            ControlData.Add(new TextBoxControlViewModel("UserUnit_Upper", TextBoxType.Number));
            ControlData.Add(new TextBoxControlViewModel("UserUnit_Lower", TextBoxType.Number));

        }

        #endregion CreateControlData

        #region CustomInitialize 
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }
        #endregion CustomInitialize

        #region PageControlLoaded
        public override void PageControlLoaded()
        {
            // The base load handling runs before the cache refresh.
            base.PageControlLoaded();
            RefreshControlData(DataSource.DtmCache);
        }
        #endregion PageControlLoaded




        #region Control Accessor
        /// <summary>
        /// These ids must match the CreateControlData strings character for character, or the
        /// lookup will not find the created control.
        /// </summary>
        public ComboBoxControlViewModel UserUnit_Mode_OnL_UI => GetControlById<ComboBoxControlViewModel>("UserUnit_Mode");
        public ComboBoxControlViewModel UserUnit_Class_OnL_UI => GetControlById<ComboBoxControlViewModel>("UserUnit_Class");
        public ComboBoxControlViewModel UserUnit_Code_OnL_UI => GetControlById<ComboBoxControlViewModel>("UserUnit_Code");
        public TextBoxControlViewModel UserUnit_String_OnL_UI => GetControlById<TextBoxControlViewModel>("UserUnit_String");
        public TextBoxControlViewModel UserUnit_Upper_OnL_UI => GetControlById<TextBoxControlViewModel>("UserUnit_Upper");
        public TextBoxControlViewModel UserUnit_Lower_OnL_UI => GetControlById<TextBoxControlViewModel>("UserUnit_Lower");

        #endregion Control Accessor


        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // Refreshes once for each OfflineDataUpdateMessage in the batch.
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.DtmCache);
                }
            }
        }
    }

}
