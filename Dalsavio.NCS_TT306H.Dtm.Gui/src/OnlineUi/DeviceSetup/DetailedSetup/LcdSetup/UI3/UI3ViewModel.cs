/*
 * Page view model for the UI3 LCD settings, with a source combo box and a format combo box. Both
 * are registered under literal ids in CreateControlData, and the properties return them by the
 * same ids. The page reads the device each time it is loaded and reloads from the cache when an
 * OfflineDataUpdateMessage arrives; there is no polling timer.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3
{
    using System.Windows;
    using SydaRio.DtmManager;
    using SydaRio.DtmManager.DtmUiMessages;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.ParameterExposure;
    using Dalsavio.NCS_TT306H.Dtm.Shared;
    using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID;
    using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
    using Fdt;
    using Fdt.Dtm;
    using Dalsavio.NCS_TT306H.Dtm.Shared.Method;
    using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;

    /// \addtogroup OnlineMenuViewModels MenuViewModels
    /// \ingroup OnlineGui_ViewModels
    /// UI3设置
    internal class UI3ViewModel : PageViewModel
    {
        /// <summary>
        /// Nothing to initialize; this page holds no timer or flag.
        /// </summary>
        public UI3ViewModel()
        {
        }

        /// <inheritdoc />
        protected override void CreateControlData()
        {
            // The ids must match those used by the lcd_source_ui3 and lcd_format_ui3 properties.
            ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui3"));
            ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui3"));
        }

        /// <inheritdoc />
        protected override void CustomInitialize()
        {
            // Only the summary is refreshed at initialization.
            RefreshPageSummaryState();
        }

        /// <inheritdoc />
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Each load triggers one device read of both controls, after the base load.
            RefreshControlData(DataSource.Device);
        }

        // Parameter Control Properties

        /// <value><see cref="ControlViewModel" /> associated with its Id.</value>
        /// UI3显示内容
        public ComboBoxControlViewModel lcd_source_ui3
        {
            get { return GetControlById<ComboBoxControlViewModel>("lcd_source_ui3"); }
        }

        /// <value>
        /// <see cref="ControlViewModel" /> associated with its Id.
        /// </value>
        /// UI3显示格式
        public ComboBoxControlViewModel lcd_format_ui3
        {
            // Looks up the control with the same string it was created with.
            get { return GetControlById<ComboBoxControlViewModel>("lcd_format_ui3"); }
        }

        /// <inheritdoc />
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            
            // Every OfflineDataUpdateMessage in the batch gives one cache reload; an empty batch
            // does nothing beyond the base handling.
            foreach (var eventMessage in eventMessages)
            {
                if(eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }     
    }
}
