/*
 * Page view model for PV setup. It registers unit, damping, upper range, lower range and
 * hotbackmode controls, reads them from the device on load, and keeps reading the refreshing
 * parameters while the page stays loaded. Cyclic reading uses a one-shot timer that
 * PageControlLoaded arms, the response handler rearms while m_PageLoaded is true, and
 * PageControlUnloaded disarms. After construction, the flag and every Change call sit under a lock
 * on the timer. OfflineDataUpdateMessage events reload the controls from the cache instead of the
 * device.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PVSetup

{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Input;

    using SydaRio.DtmManager;
    using SydaRio.DtmManager.DtmUiMessages;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.ParameterExposure;

    using Dalsavio.NCS_TT306H.Dtm.Shared;
    using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID;
    using System.Threading;
    using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
    using Fdt;
    using Fdt.Dtm;
    using Dalsavio.NCS_TT306H.Dtm.Shared.Method;
    using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;

    /// \addtogroup OnlineMenuViewModels MenuViewModels
    /// \ingroup OnlineGui_ViewModels
    /// 基本设置-过程量PV配置子菜单
    internal class PVSetupViewModel : PageViewModel
    {
        /// <summary>
        /// Fires once per Change call and doubles as the lock for m_PageLoaded.
        /// </summary>
        private System.Threading.Timer m_CyclicReadTimer;
        /// <summary>
        /// Tells the response handler whether to schedule another read.
        /// </summary>
        private bool m_PageLoaded;

        PVID pvID = new PVID();
        SVID svID = new SVID();

        public PVSetupViewModel()
        {
            // The timer is created without a due time, so it does not fire until PageControlLoaded
            // arms it.
            m_CyclicReadTimer = new System.Threading.Timer(CyclicTimerTick);
            m_PageLoaded = false;
        }
        /// <inheritdoc />
        protected override void CreateControlData()
        {
            // Four controls are keyed by pvID ids and hotbackmode by a literal string; the
            // properties below look them up with the same values.
            ControlData.Add(new ComboBoxControlViewModel(pvID._Unit));
            ControlData.Add(new TextBoxControlViewModel(pvID._DampingValue, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(pvID._upperRange_value, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(pvID._lowerRange_value, TextBoxType.Float));
            ControlData.Add(new ComboBoxControlViewModel("hotbackmode"));
        }
        /// <summary>
        /// Called on a thread pool thread. An exception when starting the read is dropped, and with
        /// no response handled the timer stays idle until the next load.
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            try
            {
                // Only ParameterControlViewModel controls with Refreshing set are read, and their
                // responses go to CyclicReadMessageHandler.
                RefreshControlData(DataSource.Device, CancellableUiRequest.ReadMethodCommActivityOfCurrentPage, (ControlViewModel model) => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing, CyclicReadMessageHandler);
            }
            catch
            {
                // Command failed.
            }
        }

        /// <summary>
        /// Rearming only after the responses are handled means the next read is requested
        /// Constants.dueTime after this one's responses arrive.
        /// </summary>
        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);
            lock (m_CyclicReadTimer)
            {
                // A response arriving after unload finds the flag false and leaves the timer
                // stopped.
                if (m_PageLoaded)
                {
                    m_CyclicReadTimer.Change(Dalsavio.NCS_TT306H.Dtm.Shared.Constants.dueTime, System.Threading.Timeout.Infinite);
                }
            }
        }

        /// <inheritdoc />
        protected override void CustomInitialize()
        {
            // Only the summary state is refreshed; device values wait for PageControlLoaded.
            RefreshPageSummaryState();
        }

        /// <inheritdoc />
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // A full device read of all controls comes before the first cyclic read, which then
            // waits Constants.dueTime.
            RefreshControlData(DataSource.Device);
            lock (m_CyclicReadTimer)
            {
                m_PageLoaded = true;
                // Arming and setting the flag share the lock, so a concurrent response handler
                // sees both or neither.
                m_CyclicReadTimer.Change(Dalsavio.NCS_TT306H.Dtm.Shared.Constants.dueTime, System.Threading.Timeout.Infinite);
            }
        }

        /// <inheritdoc />
        public override void PageControlUnloaded()
        {
            // The timer is disarmed before base unload. A tick already running can still finish,
            // but its handler will not rearm.
            lock (m_CyclicReadTimer)
            {
                m_PageLoaded = false;
                m_CyclicReadTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            }
            base.PageControlUnloaded();
        }

        // Parameter Control Properties

        /// <summary>
        /// 主过程量单位（ComboBoxControl）
        /// </summary>
        public ComboBoxControlViewModel PVUnit
        {
            // Looked up with the same pvID id used in CreateControlData; the range and damping
            // properties follow the same pattern.
            get { return GetControlById<ComboBoxControlViewModel>(pvID._Unit); }
        }

        /// <summary>
        /// 过程量阻尼
        /// </summary>
        public TextBoxControlViewModel PVDamp
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._DampingValue); }
        }

        /// <summary>
        /// 一级过程量量程上限（设备维护）
        /// </summary>
        public TextBoxControlViewModel PVURV
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._upperRange_value); }
        }

        /// <summary>
        /// 一级过程量量程下限（设备维护）
        /// </summary>
        public TextBoxControlViewModel PVLRV
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._lowerRange_value); }
        }

        /// <summary>
        /// 热备切换
        /// </summary>
        public ComboBoxControlViewModel Hotmodeback
        {
            // The literal must match the hotbackmode id added in CreateControlData.
            get { return GetControlById<ComboBoxControlViewModel>("hotbackmode"); }
        }

        /// <summary>
        /// Gets the apply rerange command
        /// </summary>
        public ICommand ApplyRerange { get; private set; }

        /// <inheritdoc />
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // The base class handles the batch first; nothing else happens for an empty batch.
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var eventMessage in eventMessages)
            {
                // Each offline-update message triggers its own cache refresh, even when several
                // arrive in one batch.
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
}
