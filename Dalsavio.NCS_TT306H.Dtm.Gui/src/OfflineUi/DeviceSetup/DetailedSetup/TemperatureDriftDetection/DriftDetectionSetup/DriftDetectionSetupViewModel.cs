/*
 * Backs the drift detection setup page with three combo boxes and one floating-point text box.
 * Each is registered under a string id in CreateControlData and read back by that id through the
 * typed properties. Opening the page refreshes the values from device communication. Each offline
 * data update message refreshes them from the stored DTM parameters instead.
 */
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.TemperatureDriftDetection.DriftDetectionSetup
{
    class DriftDetectionSetupViewModel : PageViewModel
    {
        public DriftDetectionSetupViewModel()
        {
        }
        protected override void CreateControlData()
        {
            // The properties below look up these same id strings, so renaming an id means changing
            // it in both places.
            ControlData.Add(new ComboBoxControlViewModel("drift_diagnostic"));
            ControlData.Add(new ComboBoxControlViewModel("drift_mode"));
            ControlData.Add(new ComboBoxControlViewModel("drift_alarm_category"));
            // FloatingPoint makes the set point a decimal text entry rather than a choice from a
            // list.
            ControlData.Add(new TextBoxControlViewModel("drift_set_point", TextBoxType.FloatingPoint));
        }

        /// <summary>
        /// Any initialization steps which are considered custom by the developer can be placed here.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }
        //用于前台活动的属性
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises this class's own PropertyChanged event and the inherited one; with no argument,
        /// the calling member's name is used.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName]string name = "")
        {
            base.OnPropertyChanged(name);
            // This class's own subscribers are notified after the base notification; the null
            // check skips raising the event when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// Each getter looks up its control by id on every access instead of caching it.
        /// </summary>
        public ComboBoxControlViewModel DriftDiagnostic { get { return GetControlById<ComboBoxControlViewModel>("drift_diagnostic"); } }
        public ComboBoxControlViewModel DriftMode { get { return GetControlById<ComboBoxControlViewModel>("drift_mode"); } }
        public ComboBoxControlViewModel DriftAlarmCategory { get { return GetControlById<ComboBoxControlViewModel>("drift_alarm_category"); } }
        public TextBoxControlViewModel DriftSetPoint { get { return GetControlById<TextBoxControlViewModel>("drift_set_point"); } }

        /// <summary>
        ///     //页面打开
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // This runs after the base load handling, so every page open pulls values from the
            // communication source.
            RefreshControlData(DataSource.Communication);
        }

        /// <summary>
        /// 处理离线消息
        /// </summary>
        /// <param name="eventMessages"></param>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (Fdt.Dtm.DtmEventMessage msg in eventMessages)
            {
                // Messages of any other type are left to the base handler. Each matching message
                // triggers its own refresh, so a list with two such messages refreshes twice.
                if (msg is OfflineDataUpdateMessage)
                {
                    //离线状态
                    RefreshControlData(DataSource.DTMParameter);
                }
            }
        }
    }
}
