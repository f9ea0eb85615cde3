/*
 * Backs one burst-message page made of four lookup tables (burst mode, command number, update
 * period, trigger mode), a trigger-level box and six commands. Each command stores the selected
 * value, prefixed with _message, in a static MethodNames field and then sends an
 * ExecuteMethodRequest naming the method. Device replies come back through HandleDtmSpecificEvent,
 * which checks each reply's length and status bytes. It then either hides the matching icon and
 * copies the current selection into its *Origin field, or reloads the selections from a burst
 * configuration reply. For any trigger mode other than Continuous, command 15 is sent first, and
 * the range check on its reply decides whether the trigger request follows.
 */
using Dalsavio.NCS_TT306H.Dtm.Shared;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using Fdt;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage2
{
    internal class BurstMessage2ViewModel : PageViewModel
    {
        /// <summary>
        /// Prefix that identifies which burst message this page drives; it starts every value
        /// written to MethodNames and is how a command 15 reply is matched back to this page.
        /// </summary>
        string _message = "_2_";
        Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID pvID = new Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID();
        Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID svID = new Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID();
        Shared.VariableID.StandardVariableID.UniversalCommandVariableID.TVID tvID = new Shared.VariableID.StandardVariableID.UniversalCommandVariableID.TVID();
        Shared.VariableID.StandardVariableID.UniversalCommandVariableID.QVID qvID = new Shared.VariableID.StandardVariableID.UniversalCommandVariableID.QVID();
        private DataTable _comboboxBurstModeItems;
        private Visibility _IconShowBurstMode = Visibility.Hidden;
        /// <summary>
        /// Each *Origin field holds the value last confirmed by a device reply, copied from its
        /// paired field in HandleDtmSpecificEvent; the paired field holds the current selection.
        /// </summary>
        public int _SelectIndexOrigin = 0; 
        public int _SelectIndex = 0;
        private DataTable _comboboxTriggerMode;
        private Visibility _IconShowBurstTrigger = Visibility.Hidden;
        public object _selectItemCommandTriggerModeOrigin = 0;
        public object _selectItemCommandTriggerMode=0;
        private bool _EnableTextBoxTriggerLevel = false;
        /// <summary>
        /// Trigger level entered by the user; the command 15 reply compares it with the device's
        /// lower and upper limits.
        /// </summary>
        private float _fTextBoxBurstTriggerLevel = 0;
        public DataTable _comboboxCommandNumberItems;
        private Visibility _IconShowCommandNumber = Visibility.Hidden;
        public object _selectItemCommandNumberOrigin = 1;
        private object _selectItemCommandNumber = 1;
        public DataTable _comboboxUpdatePeriodItems;
        private Visibility _IconShowUpdatePeriod = Visibility.Hidden;
        public object _selectItemUpdatePeriodOrigin = 1;
        private object _selectItemUpdatePeriod = 1;
        /// <summary>
        /// Update period sent by ExecuteBurstUpdatePeriod, written only through the SelectedPeriod
        /// setter and so already rounded to an allowed step; it is kept apart from
        /// _selectItemUpdatePeriod, which the configuration reply fills.
        /// </summary>
        private uint _selectedPeriod = 1;

        /// <summary>
        /// With this constructor _message keeps its initializer, so every value goes out with the
        /// "_2_" prefix.
        /// </summary>
        public BurstMessage2ViewModel()
        {
        }

        /// <summary>
        /// The same page for another burst message of the device: message is its prefix, "_0_" or
        /// "_1_".
        /// </summary>
        protected BurstMessage2ViewModel(string message)
        {
            _message = message;
        }

        /// <summary>
        /// Builds the four lookup tables and creates the six commands; the command properties stay
        /// null until this runs.
        /// </summary>
        protected override void CreateControlData()
        {
            _comboboxBurstModeItems = GetDataTableBurstMode();
            _comboboxCommandNumberItems = GetDataTableCommandNumber();
            _comboboxUpdatePeriodItems = GetDataTableUpdatePeriod();
            _comboboxTriggerMode = GetDataTableTriggerMode();

            BurstMode = new RelayCommand(ExecuteBurstMode);
            BurstCommandNumber = new RelayCommand(ExecuteBurstCommandNumber);
            BurstUpdatePeriod = new RelayCommand(ExecuteBurstUpdatePeriod);
            BurstTriggerModeSet = new RelayCommand(ExecuteBurstTriggerModeSet);
            BurstModeConfiguration = new RelayCommand(ExecuteBurstModeConfiguration);
            HartCommand15 = new RelayCommand(ExecuteHartCommand15);
        }
        public System.Windows.Input.ICommand BurstMode { get; private set; }
        /// <summary>
        /// The request carries only an invoke id and the method name, so the value is stored first
        /// in the static MethodNames field; for example, index 1 (On) on this page gives "_2_1".
        /// </summary>
        public void ExecuteBurstMode(object param) 
        {
            Dalsavio.NCS_TT306H.Dtm.Shared.Method.MethodNames.BurstModeNumberAddValue = _message + _SelectIndex.ToString();
            ExecuteMethodRequest invoke = new ExecuteMethodRequest(GetInvokeId(), "BurstMode");

            var invokes = new FdtList<DtmRequestMessage>();
            invokes.Add(invoke);
            SendRequestMessages(invokes);
        }

        public System.Windows.Input.ICommand BurstCommandNumber { get; private set; }
        private void ExecuteBurstCommandNumber(object param)
        {
            // Same store-then-send pattern with the selected command number, e.g. "_2_33" for
            // command 33.
            Dalsavio.NCS_TT306H.Dtm.Shared.Method.MethodNames.BurstCommandNumberAndValue = _message + _selectItemCommandNumber.ToString();
            ExecuteMethodRequest invoke = new ExecuteMethodRequest(GetInvokeId(), "BurstCommandNumber");

            var invokes = new FdtList<DtmRequestMessage>();
            invokes.Add(invoke);
            SendRequestMessages(invokes);
        }
        public System.Windows.Input.ICommand BurstUpdatePeriod { get; private set; }
        private void ExecuteBurstUpdatePeriod(object param)
        {
            // Uses the rounded _selectedPeriod, not the combo selection _selectItemUpdatePeriod; a
            // period of 8 gives "_2_8".
            Dalsavio.NCS_TT306H.Dtm.Shared.Method.MethodNames.BurstUpdatePeriodNumberAddValue = _message + _selectedPeriod.ToString();
            ExecuteMethodRequest invoke = new ExecuteMethodRequest(GetInvokeId(), "BurstUpdatePeriod");

            var invokes = new FdtList<DtmRequestMessage>();
            invokes.Add(invoke);
            SendRequestMessages(invokes);
        }

        public System.Windows.Input.ICommand BurstTriggerModeSet { get; private set; }
        private void ExecuteBurstTriggerModeSet(object param)
        {
            // The mode is the text of the trigger-mode selection, e.g. "_2_4" for On-Change; this
            // method is also reached from ExecuteHartCommand15 and from the command 15 reply.
            Dalsavio.NCS_TT306H.Dtm.Shared.Method.MethodNames.BurstTriggerNumberAddValue = _message + _selectItemCommandTriggerMode.ToString();
            ExecuteMethodRequest invoke = new ExecuteMethodRequest(GetInvokeId(), "BurstTrigger");
            var invokes = new FdtList<DtmRequestMessage>();
            invokes.Add(invoke);
            SendRequestMessages(invokes);
        }
        public System.Windows.Input.ICommand BurstModeConfiguration { get; private set; }
        private void ExecuteBurstModeConfiguration(object param)
        {
            // Requests the burst configuration with a fixed value of 0 after the prefix ("_2_0" on
            // this page); the reply is unpacked in the BurstModeConfigurationEvent branch.
            Dalsavio.NCS_TT306H.Dtm.Shared.Method.MethodNames.BurstModeConfigurationNumberAndValue = _message + 0.ToString();
            ExecuteMethodRequest invoke = new ExecuteMethodRequest(GetInvokeId(), "BurstModeConfiguration");
            var invokes = new FdtList<DtmRequestMessage>();
            invokes.Add(invoke);
            SendRequestMessages(invokes);
        }
        public System.Windows.Input.ICommand HartCommand15 { get; private set; }
        /// <summary>
        /// Trigger setting runs in two stages: for Continuous (0) the trigger request goes out at
        /// once; for any other mode command 15 is sent first, and its reply decides whether
        /// ExecuteBurstTriggerModeSet follows.
        /// </summary>
        private void ExecuteHartCommand15(object param)
        {
            byte selectIndex = 0xFF;
            // TryParse replaces the 0xFF start value in every case; a value that does not parse as
            // a byte leaves 0 and so takes the Continuous path.
            byte.TryParse(_selectItemCommandTriggerMode.ToString(), out selectIndex);
            if(selectIndex == 0)
            {
                ExecuteBurstTriggerModeSet(param);
            }
            else
            {
                // This prefix plus "15" is what the BurstCommand15Event branch looks for, so the
                // reply is acted on only while this page's prefix is the one stored.
                Dalsavio.NCS_TT306H.Dtm.Shared.Method.MethodNames.HartCommand15NumberAndValue = _message + "15";
                ExecuteMethodRequest invoke = new ExecuteMethodRequest(GetInvokeId(), "HartCommand15");

                var invokes = new FdtList<DtmRequestMessage>();
                invokes.Add(invoke);
                SendRequestMessages(invokes);
            }
        }
        protected override void CustomInitialize()
        {
            // Refreshes the page summary once at initialization; the values themselves are read
            // when the control loads.
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Runs the base handling first, then reads the page's values from the device each time the
        /// control loads.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);
        }

        public Visibility IconShowBurstMode
        {
            get { return _IconShowBurstMode; }
            set
            {
                _IconShowBurstMode = value;
                InvokePropertyChanged("IconShowBurstMode");
            }
        }
        public DataTable comboboxBurstModeItems
        {
            get { return _comboboxBurstModeItems; }
            set
            {
                _comboboxBurstModeItems = value;
                InvokePropertyChanged("comboboxBurstModeItems");
            }
        }
        /// <summary>
        /// Burst mode choices; the ID column is int here, while the other tables use byte.
        /// </summary>
        private DataTable GetDataTableBurstMode()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ID", typeof(int)));
            dt.Columns.Add(new DataColumn("Name", typeof(string)));
            dt.Rows.Add(new object[] { 0, "Off" });
            dt.Rows.Add(new object[] { 1, "On" });
            return dt;
        }
        /// <summary>
        /// Index into the burst mode table, 0 for Off or 1 for On; ExecuteBurstMode sends it, and
        /// the configuration reply overwrites it.
        /// </summary>
        public int SelectIndex
        {
            get { return _SelectIndex; }
            set
            {
                _SelectIndex = value;
                InvokePropertyChanged("SelectIndex");
            }
        }

        public Visibility IconShowBurstTrigger
        {
            get { return _IconShowBurstTrigger; }
            set
            {
                _IconShowBurstTrigger = value;
                InvokePropertyChanged("IconShowBurstTrigger");
            }
        }

        public DataTable ComboboxTriggerMode
        {
            get
            {
                return _comboboxTriggerMode;
            }
            set
            {
                _comboboxTriggerMode = value;
                InvokePropertyChanged("ComboboxTriggerMode");
            }
        }
        private DataTable GetDataTableTriggerMode()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ID", typeof(byte)));
            dt.Columns.Add(new DataColumn("Name", typeof(string)));
            dt.Rows.Add(new object[] { 0, "Continuous" });
            dt.Rows.Add(new object[] { 1, "Window" });
            dt.Rows.Add(new object[] { 2, "Rising" });
            dt.Rows.Add(new object[] { 3, "Falling" });
            dt.Rows.Add(new object[] { 4, "On-Change" });
            return dt;
        }
        /// <summary>
        /// Holds whatever object the binding supplies; ExecuteHartCommand15 parses its text as a
        /// byte, and ExecuteBurstTriggerModeSet sends its text.
        /// </summary>
        public object SelectItemCommandTriggerMode
        {
            get { return _selectItemCommandTriggerMode; }
            set
            {
                _selectItemCommandTriggerMode = value;
                InvokePropertyChanged("SelectItemCommandTriggerMode");
            }
        }

        public bool EnableTextBoxTriggerLevel
        {
            get { return _EnableTextBoxTriggerLevel; }
            set
            {
                _EnableTextBoxTriggerLevel = value;
                InvokePropertyChanged("EnableTextBoxTriggerLevel");
            }
        }
        public float fTextBoxBurstTriggerLevel
        {
            get { return _fTextBoxBurstTriggerLevel; }
            set
            {
                _fTextBoxBurstTriggerLevel = value;
                // Also copied into the static Constants.fTriggerLevel, one value shared by every
                // page instance; the instance field is the one the command 15 reply checks.
                Constants.fTriggerLevel = value;
                InvokePropertyChanged("fTextBoxBurstTriggerLevel");
            }
        }

        public Visibility IconShowCommandNumber
        {
            get { return _IconShowCommandNumber; }
            set
            {
                _IconShowCommandNumber = value;
                InvokePropertyChanged("IconShowCommandNumber");
            }
        }
        public DataTable comboboxCommandNumberItems
        {
            get { return _comboboxCommandNumberItems; }
            set
            {
                _comboboxCommandNumberItems = value;
                InvokePropertyChanged("comboboxCommandNumberItems");
            }
        }

        /// <summary>
        /// Continuous mode (the default) adds command 48 to the five commands offered otherwise;
        /// the configuration reply rebuilds this table with continuous taken from the device's
        /// trigger mode.
        /// </summary>
        public DataTable GetDataTableCommandNumber(bool continuous = true)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ID", typeof(byte)));
            dt.Columns.Add(new DataColumn("Name", typeof(string)));
            if (!continuous)
            {
                dt.Rows.Add(new object[] { 1, "Cmd 1: PV" });
                dt.Rows.Add(new object[] { 2, "Cmd 2: % range/current" });
                dt.Rows.Add(new object[] { 3, "Cmd 3: Dyn vars/current" });
                dt.Rows.Add(new object[] { 9, "Cmd 9: Device vars w/status" });
                dt.Rows.Add(new object[] { 33, "Cmd 33: Device Variables" });
            }
            else
            {
                dt.Rows.Add(new object[] { 1, "Cmd 1: PV" });
                dt.Rows.Add(new object[] { 2, "Cmd 2: % range/current" });
                dt.Rows.Add(new object[] { 3, "Cmd 3: Dyn vars/current" });
                dt.Rows.Add(new object[] { 9, "Cmd 9: Device vars w/status" });
                dt.Rows.Add(new object[] { 33, "Cmd 33: Device Variables" });
                dt.Rows.Add(new object[] { 48, "Cmd 48: Read Additional Device Status" });
            }
            return dt;
        }
        public object SelectItemCommandNumber
        {
            get { return _selectItemCommandNumber; }
            set
            {
                _selectItemCommandNumber = value;
                InvokePropertyChanged("SelectItemCommandNumber");
            }
        }

        public Visibility IconShowUpdatePeriod
        {
            get { return _IconShowUpdatePeriod; }
            set
            {
                _IconShowUpdatePeriod = value;
                InvokePropertyChanged("IconShowUpdatePeriod");
            }
        }
        public DataTable comboboxUpdatePeriodItems
        {
            get { return _comboboxUpdatePeriodItems; }
            set
            {
                _comboboxUpdatePeriodItems = value;
                InvokePropertyChanged("comboboxUpdatePeriodItems");
            }
        }
        /// <summary>
        /// Update-period steps; SelectedPeriod rounds typed values up to these same steps below 60.
        /// </summary>
        private DataTable GetDataTableUpdatePeriod()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ID", typeof(byte)));
            dt.Columns.Add(new DataColumn("Name", typeof(string)));
            dt.Rows.Add(new object[] { 1, "1" });
            dt.Rows.Add(new object[] { 2, "2" });
            dt.Rows.Add(new object[] { 4, "4" });
            dt.Rows.Add(new object[] { 8, "8" });
            dt.Rows.Add(new object[] { 16, "16" });
            dt.Rows.Add(new object[] { 32, "32" });
            dt.Rows.Add(new object[] { 60, "60" });
            return dt;
        }
        /// <summary>
        /// Filled from the configuration reply as a uint count; ExecuteBurstUpdatePeriod does not
        /// read it.
        /// </summary>
        public object SelectedItemUpdatePeriod
        {
            get { return _selectItemUpdatePeriod; }
            set
            {
                _selectItemUpdatePeriod = value;
                InvokePropertyChanged("SelectedItemUpdatePeriod");
            }
        }
        public decimal SelectedPeriod
        {
            get
            {
                return _selectedPeriod;
            }

            set
            {
                // Clamps to 1..3600, then rounds a value that falls in a gap up to the next step:
                // 3 becomes 4, 5 to 7 become 8, 45 becomes 60, 0 becomes 1 and 5000 becomes 3600.
                // The values 1, 2, 4, 8, 16 and 32, and anything from 60 to 3600, pass through
                // unchanged. The uint cast then drops fractions, so 2.7 is stored as 2.
                if (value > 3600) value = 3600;
                if (value < 1) value = 1;
                if(value==3)
                {
                    value = 4;
                }
                if ((value > 4)&&(value<8))
                {
                    value = 8;
                }
                if ((value > 8) && (value < 16))
                {
                    value = 16;
                }
                if ((value > 16) && (value < 32))
                {
                    value = 32;
                }
                if ((value > 32) && (value < 60))
                {
                    value = 60;
                }
                _selectedPeriod = (uint)value;
                InvokePropertyChanged("SelectedPeriod");
            }
        }
        /// <summary>
        /// Handles device replies: most branches act only when the reply has exactly the expected
        /// length, byte 0 is 0 and a branch-specific status byte is 2, and otherwise do nothing;
        /// only the trigger branch reports failures.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    // A change in offline data reloads the page from the offline source.
                    RefreshControlData(DataSource.Offline);
                }

                if (eventMessage is BurstModeEvent)
                {
                    BurstModeEvent varsEvent = eventMessage as BurstModeEvent;
                    byte[] communicationData = varsEvent.communicationData;
                    // On a 4-byte success reply the burst mode just sent is accepted: the icon is
                    // hidden and the current index becomes the origin.
                    if ((communicationData != null) && (communicationData.Length == 4) && (communicationData[3] == 2) && (communicationData[0] == (byte)0))
                    {
                        IconShowBurstMode = Visibility.Hidden;
                        _SelectIndexOrigin = _SelectIndex;
                    }
                }
                if (eventMessage is BurstCommandNumberEvent)
                {
                    BurstCommandNumberEvent varsEvent = eventMessage as BurstCommandNumberEvent;
                    byte[] communicationData = varsEvent.communicationData;
                    // Same acceptance for the command number, with a 5-byte reply and the status
                    // byte at index 4.
                    if ((communicationData != null) && (communicationData.Length == 5) && (communicationData[4] == 2) && (communicationData[0] == (byte)0))
                    {
                        IconShowCommandNumber = Visibility.Hidden;
                        _selectItemCommandNumberOrigin = _selectItemCommandNumber;
                    }
                }
                if (eventMessage is BurstPeriodEvent)
                {
                    BurstPeriodEvent varsEvent = eventMessage as BurstPeriodEvent;
                    byte[] communicationData = varsEvent.communicationData;
                    if ((communicationData != null) && (communicationData.Length == 11) && (communicationData[2] == 2) && (communicationData[0] == (byte)0))
                    {
                        // Bytes 3 to 6 form a big-endian count, which is divided by 32000 and
                        // passed through SelectedPeriod so that it is rounded to a step:
                        // 0x0001F400 = 128000 gives 4, and 160000 gives 5, stored as 8.
                        uint period = (uint)((uint)communicationData[3] << 24 | (uint)communicationData[4] << 16 | (uint)communicationData[5] << 8 | communicationData[6]);
                        uint temp = period / 32000;

                        SelectedPeriod = temp;
                        IconShowUpdatePeriod = Visibility.Hidden;
                    }
                }
                if (eventMessage is BurstTriggerEvent)
                {
                    BurstTriggerEvent varsEvent = eventMessage as BurstTriggerEvent;
                    byte[] communicationData = varsEvent.communicationData;
                    // Three outcomes: a success reply records the origin, a well-formed reply with
                    // a non-zero code shows an error, and a null or empty reply shows a no-data
                    // message; a reply of any other length is ignored.
                    if ((communicationData != null) && (communicationData.Length == 10) && (communicationData[2] == 2) && (communicationData[0] == (byte)0))
                    {
                        IconShowBurstTrigger = Visibility.Hidden;
                        _selectItemCommandTriggerModeOrigin = _selectItemCommandTriggerMode;
                    }
                    else if ((communicationData != null) && (communicationData.Length == 10) && (communicationData[2] == 2) && (communicationData[0] != (byte)0))
                    {
                        string errMsg = "Undefined Command-Specific Response Codes";
                        // Codes 3, 4 and 5 get their own text; any other non-zero code keeps the
                        // generic message.
                        Dictionary<byte, string> responseCodeDict = new Dictionary<byte, string> { { 0x03, "Passed Parameter Too Large" }, { 0x04, "Passed Parameter Too Small" }, { 0x05, "Too Few Data Bytes Received" } };
                        if(responseCodeDict.ContainsKey(communicationData[0]))
                        {
                            errMsg = responseCodeDict[communicationData[0]];
                        }
                        MessageBox.Show(errMsg, "Error",MessageBoxButton.OK,MessageBoxImage.Error);
                    }
                    else if ((communicationData == null) || (communicationData.Length == 0))
                    {           
                        MessageBox.Show("No response datas", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                if (eventMessage is BurstCommand15Event)
                {
                    // MethodNames is static, so this is true only while the last stored command 15
                    // value carries this page's prefix; a page with another prefix skips the
                    // reply.
                    bool isCurMethod = Dalsavio.NCS_TT306H.Dtm.Shared.Method.MethodNames.HartCommand15NumberAndValue.Contains(_message);
                    BurstCommand15Event varsEvent = eventMessage as BurstCommand15Event;
                    byte[] communicationData = varsEvent.communicationData;
                    if ((communicationData != null) && (communicationData.Length == 20) && (communicationData[0] == (byte)0)&&isCurMethod)
                    {
                        // The upper limit comes from bytes 5 to 8 and the lower limit from bytes 9
                        // to 12, each reversed because BitConverter.ToSingle reads in host byte
                        // order; the reversal turns the big-endian device order into the order a
                        // little-endian host expects.
                        byte[] upByteData = new byte[4];
                        upByteData[0] = communicationData[8];
                        upByteData[1] = communicationData[7];
                        upByteData[2] = communicationData[6];
                        upByteData[3] = communicationData[5];
                        byte[] lowByteData = new byte[4];
                        lowByteData[0] = communicationData[12];
                        lowByteData[1] = communicationData[11];
                        lowByteData[2] = communicationData[10];
                        lowByteData[3] = communicationData[9];

                        float upValue = BitConverter.ToSingle(upByteData, 0);
                        float lowValue = BitConverter.ToSingle(lowByteData, 0);
                        // The level must lie within the limits, ends included; otherwise only a
                        // warning is shown and no trigger request is sent.
                        if(_fTextBoxBurstTriggerLevel<lowValue || _fTextBoxBurstTriggerLevel> upValue)
                        {
                            MessageBox.Show("Value range upper and lower limits", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                        else
                        {
                            ExecuteBurstTriggerModeSet(new object());
                        }
                    }
                }
                if (eventMessage is BurstModeConfigurationEvent)
                {
                    BurstModeConfigurationEvent varsEvent = eventMessage as BurstModeConfigurationEvent;
                    byte[] communicationData = varsEvent.communicationData;
                    if ((communicationData != null) && (communicationData.Length == 31) && (communicationData[12] == 2) && (communicationData[0] == (byte)0))
                    {
                        // Unpacks the whole configuration, but only four values are applied below:
                        // burst mode (index 2), command (indexes 14 and 15, big-endian), update
                        // period (indexes 16 to 19, big-endian) and trigger mode (index 24).
                        byte cmd_0x13_Tag = communicationData[1];
                        byte cmd_0x21_BurstMode = communicationData[2];
                        byte cmd_0x21_BurstOption = communicationData[3];
                        byte cmd_0x1E_BurstCommand = communicationData[4];
                        byte cmd_0x1E_Reserved = communicationData[5];
                        byte cmd_0x1E_MaximumUpdatePeriod = communicationData[6];
                        byte cmd_0x1E_MinimumUpdatePeriod = communicationData[7];
                        byte cmd_0x1E_EventNotificationControl = communicationData[8];
                        byte cmd_0x1E_NumberOfUnacknowledgedEvents = communicationData[9];
                        byte cmd_0x1E_TriggerMode = communicationData[10];
                        byte cmd_0x1E_TriggerClassification = communicationData[11];
                        byte cmd_0x1E_UnitsCode = communicationData[12];
                        byte cmd_0x1E_Classification = communicationData[13];
                        ushort cmd_0x1E_Value = (ushort)(communicationData[14] << 8 | communicationData[15]);
                        uint cmd_0x21_UpdatePeriod = (uint)(communicationData[16]<<24 | communicationData[17] << 16 | communicationData[18] << 8 | communicationData[19]);
                        uint cmd_0x21_MaxUpdatePeriod= (uint)(communicationData[20]<<24 | communicationData[21] << 16 | communicationData[22] << 8 | communicationData[23]);
                        byte cmd_0x21_TriggerMode = communicationData[24];
                        byte cmd_0x21_ExtendedCommand = communicationData[25];
                        byte cmd_0x21_XmtrVariableCode = communicationData[26];
                        byte[] upBytes = new byte[4];
                        upBytes[0] = communicationData[30];
                        upBytes[1] = communicationData[29];
                        upBytes[2] = communicationData[28];
                        upBytes[3] = communicationData[27];
                        float cmd_0x1E_SpecifiedValue = BitConverter.ToSingle(upBytes, 0);
                        // Backing fields are written directly, bypassing the setters, and each
                        // live value is set equal to its origin. The period is divided by 32000 as
                        // in the period reply, but it goes to _selectItemUpdatePeriod, not
                        // _selectedPeriod.
                        _SelectIndex = cmd_0x21_BurstMode;
                        _SelectIndexOrigin = cmd_0x21_BurstMode;
                        _selectItemCommandNumber = cmd_0x1E_Value;
                        _selectItemCommandNumberOrigin = cmd_0x1E_Value;
                        uint temp = cmd_0x21_UpdatePeriod / 32000;
                        _selectItemUpdatePeriod = temp;
                        _selectItemUpdatePeriodOrigin = temp;
                        _selectItemCommandTriggerMode = cmd_0x21_TriggerMode;
                        _selectItemCommandTriggerModeOrigin = cmd_0x21_TriggerMode;
                        // Trigger mode 0 rebuilds the command list with command 48; any other mode
                        // leaves it out, so mode 2, for example, gives five rows.
                        _comboboxCommandNumberItems = GetDataTableCommandNumber(Convert.ToInt32(_selectItemCommandTriggerMode) == 0);
                    }
                }

            }
        }


    }
}
