/*
 * Builds a page of five parameter controls keyed by the ids in pvID, and exposes each one to the
 * view through a property that fetches it again by the same id. It also offers two commands, and
 * each sends one named method request. Values are read from DataSource.Device when the page
 * control loads and from DataSource.Cache when an OfflineDataUpdateMessage arrives. Both commands
 * share the Constants.bMethodFlg guard, so while it is set neither sends a request.
 */
#pragma warning disable
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PvSetup
{
    using System.Windows.Input;
    using Fdt;
    using Fdt.Dtm;
    using SydaRio.DtmManager.Gui;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.Globalization;
    using SydaRio.DtmManager.ParameterExposure;
    
    internal class PvSetupViewModel : PageViewModel
    {
        /// <summary>
        /// This is the only source of the five control ids, and CreateControlData and the getters
        /// read the same members of it, so a changed id stays consistent on both sides.
        /// </summary>
        Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID.PVID pvID = new Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID.PVID();
        
        /// <summary>
        /// The two combo boxes are added first and the three text boxes after them.
        /// TextBoxType.Real makes the damping and both range values real-valued input.
        /// </summary>
        protected override void CreateControlData()
        {
            this.ControlData.Add(new ComboBoxControlViewModel(this.pvID._Unit));
            this.ControlData.Add(new ComboBoxControlViewModel(this.pvID._transfer_function));
            this.ControlData.Add(new TextBoxControlViewModel(this.pvID._DampingValue, TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel(this.pvID._upperRange_value, TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel(this.pvID._lowerRange_value, TextBoxType.Real));
        }
        
        public PvSetupViewModel()
        {
            // Both handlers ignore the param argument passed in by the view.
            this.ApplyRerange = new RelayCommand(ExecuteApplyRerangeMethod);
            this.ZeroTrim = new RelayCommand(ExecuteZeroTrimMethod);
        }
        
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }
        
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The base load step runs before the read, which takes values from DataSource.Device
            // rather than the cache.
            this.RefreshControlData(DataSource.Device);
        }
        
        public ComboBoxControlViewModel Pv_unit
        {
            get { return this.GetControlById<ComboBoxControlViewModel>(this.pvID._Unit); }
        }
        
        public ComboBoxControlViewModel Pv_transfer_function
        {
            get { return this.GetControlById<ComboBoxControlViewModel>(this.pvID._transfer_function); }
        }
        
        public TextBoxControlViewModel Pv_DampingValue
        {
            get { return this.GetControlById<TextBoxControlViewModel>(this.pvID._DampingValue); }
        }
        
        public TextBoxControlViewModel Pv_upperRange_value
        {
            get { return this.GetControlById<TextBoxControlViewModel>(this.pvID._upperRange_value); }
        }
        
        public TextBoxControlViewModel Pv_lowerRange_value
        {
            get { return this.GetControlById<TextBoxControlViewModel>(this.pvID._lowerRange_value); }
        }
        
        public ICommand ApplyRerange { get; private set; }
        
        public ICommand ZeroTrim { get; private set; }
        
        private void ExecuteApplyRerangeMethod(object param)
        {
            // The flag is reached through the Constants type name, so one flag is shared by both
            // commands and by every instance of this page. This class only ever sets it, so once a
            // request is sent both commands return at once until the flag is false again.
            if (Dalsavio.NCS_PT105IIH.Dtm.Shared.Constants.bMethodFlg)
                return;
            Dalsavio.NCS_PT105IIH.Dtm.Shared.Constants.bMethodFlg = true;

            // The method name is wrapped in a request with a new invoke id and sent as a
            // one-element list.
            Dalsavio.NCS_PT105IIH.Dtm.Shared.Method.ExecuteMethodRequest messageRequest = new Dalsavio.NCS_PT105IIH.Dtm.Shared.Method.ExecuteMethodRequest(this.GetInvokeId(), "applied_rerangeMethod");
            FdtList<DtmRequestMessage> messageRequestList = new FdtList<DtmRequestMessage>();
            messageRequestList.Add(messageRequest);
            this.SendRequestMessages(messageRequestList);
        }
        
        private void ExecuteZeroTrimMethod(object param)
        {
            // This uses the same guard and send path as ExecuteApplyRerangeMethod, and only the
            // method name differs.
            if (Dalsavio.NCS_PT105IIH.Dtm.Shared.Constants.bMethodFlg)
                return;
            Dalsavio.NCS_PT105IIH.Dtm.Shared.Constants.bMethodFlg = true;

            Dalsavio.NCS_PT105IIH.Dtm.Shared.Method.ExecuteMethodRequest messageRequest = new Dalsavio.NCS_PT105IIH.Dtm.Shared.Method.ExecuteMethodRequest(this.GetInvokeId(), "zero_trim");
            FdtList<DtmRequestMessage> messageRequestList = new FdtList<DtmRequestMessage>();
            messageRequestList.Add(messageRequest);
            this.SendRequestMessages(messageRequestList);
        }
        
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // The base handler has already run. Each OfflineDataUpdateMessage in the batch
            // triggers its own cache refresh, so two such messages refresh twice, and other
            // message types are skipped.
            foreach(DtmEventMessage eventMessage in eventMessages)
            {
                if(eventMessage is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.Cache);
                    continue;
                }
            }
        }
    }
}
#pragma warning restore
