/*
 * Runs one of several burst-related HART commands, chosen by the method name, and reports the
 * device's reply to a matching BuiltInExecutor routine. The name is extended with a MethodNames
 * suffix and split on '_' into a selector and two value strings. The selector picks the command,
 * and the two values fill its request payload. Most replies are packed as command status, then
 * device status, then the response data; the device-variable case forwards only the command
 * status. If any step throws, the catch hands whatever setValue holds to the same routine, so that
 * routine is also called on failure.
 */
using System;
using System.Globalization;
using Fdt.Communication.Hart;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods
{
    internal class BurstMode : HartMethodBase
    {
        #region Attributes

        /// <summary>
        /// Property id read from the primary-variable unit parameter to get the unit code byte sent
        /// with the trigger command.
        /// </summary>
        private const ushort ValueProperty = (ushort)ParameterPropertyId.Value;

        #endregion

        #region Constructor

        /// <summary>
        /// Method name given at construction; DoExecute extends it with a suffix and parses the
        /// result.
        /// </summary>
        private string _Name;
        /// <summary>
        /// Kept so the trigger case can read the unit parameter from the online dataset.
        /// </summary>
        private DeviceModelBase _deviceModel;

        internal BurstMode(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
            this._Name = name;
            this._deviceModel = deviceModel;
        }

        #endregion

        #region Public

        /// <summary>
        /// The command is selected by the first '_' segment of the extended name, so a method name
        /// that itself contains '_' would split into the wrong segments and miss its case.
        /// </summary>
        public override void DoExecute()
        {
            // These locals are declared outside the try so the catch can still dispatch on Name
            // and pass setValue. Because setValue starts empty, a failure before a reply is packed
            // reaches the executor as an empty array.
            HartTransactionResponse response = null;
            byte[] setValue = new byte[0];
            string Name = "";
            string valueStr = "";
            string valueStr2 = "";

            try
            {
                // Each known name gets its own suffix from MethodNames, which is expected to add
                // two '_'-separated values; names not listed are split as they stand.
                string name = _Name;
                if (_Name == Shared.Method.MethodNames.BurstUpdatePeriod)
                    name = _Name + MethodNames.BurstUpdatePeriodNumberAddValue;

                if (_Name == Shared.Method.MethodNames.BurstMode)
                    name = _Name + MethodNames.BurstModeNumberAddValue;

                if (_Name == Shared.Method.MethodNames.BurstModeConfiguration)
                    name = _Name + MethodNames.BurstModeConfigurationNumberAndValue;

                if (_Name == Shared.Method.MethodNames.BurstCommandNumber)
                    name = _Name + MethodNames.BurstCommandNumberAndValue;

                if (_Name == Shared.Method.MethodNames.BurstTrigger)
                    name = _Name + MethodNames.BurstTriggerNumberAddValue;
                // This command needs no values: appending "__" splits into the name plus two empty
                // strings, which still gives the three segments read below.
                if (_Name == Shared.Method.MethodNames.BurstDeviceVariable)
                    name = _Name + "__";
                if (_Name == Shared.Method.MethodNames.HartCommand15)
                    name = _Name + MethodNames.HartCommand15NumberAndValue;
                // With exactly three segments, [0] selects the case and [1] and [2] are the value
                // strings each case parses.
                string[] parameterMethodString = name.Split('_');

                if (parameterMethodString.Length != 3)
                {
                    setValue[0] = 0;
                }
                Name = parameterMethodString[0];
                valueStr = parameterMethodString[1];
                valueStr2 = parameterMethodString[2];
                switch (Name)
                {
                    case Shared.Method.MethodNames.HartCommand15:
                        byte[] temp15 = new byte[0];
                        // Command 15 is sent with no request data.
                        HartStatus hartStatus15 = this.SendCommand(15, temp15, out response);
                        if (response != null)
                        {
                            byte[] cData = response.CommunicationData;
                            int revData_length = cData.Length;

                            // Reply layout shared by most cases is [command status, device status,
                            // response data...]; for example, 4 data bytes give a 6-byte array
                            // with the data starting at index 2.
                            revData_length += 2;
                            setValue = new byte[revData_length];
                            setValue[0] = (byte)hartStatus15.CommandStatus.Value;
                            setValue[1] = (byte)hartStatus15.DeviceStatus;

                            cData.CopyTo(setValue, 2);
                            BuiltInExecutor.RunCommand15(setValue);
                        }
                        break;
                    case MethodNames.BurstUpdatePeriod:
                        byte[] temp103 = new byte[0];
                        // Request template for command 103: byte 0 is replaced by the first value
                        // and bytes 1–4 by the scaled second value, while bytes 5–8 keep these
                        // template bytes.
                        temp103 = new byte[] { 0x00, 0x00, 0x01, 0x77, 0x00, 0x06, 0xDD, 0xD0, 0x00 };
                        byte ind103 = 0;
                        // A failed parse sets the out value to 0, so a non-numeric first value
                        // sends index 0.
                        byte.TryParse(valueStr, out ind103);
                        temp103[0] = ind103;
                        uint aper103 =1;

                        // If the second value does not parse, bytes 1–4 keep the template bytes
                        // instead of a scaled value.
                        if (uint.TryParse(valueStr2, out aper103))
                        {
                            // The value is scaled by 32000 and written most-significant byte
                            // first. For example, "2" gives 64000 = 0x0000FA00, so bytes 1–4
                            // become 00 00 FA 00. Values above 134217 no longer fit in 32 bits.
                            aper103 = aper103 * 1000 * 32;
                            temp103[1] = (byte)((aper103 >> 24) & 0xFF);
                            temp103[2] = (byte)((aper103 >> 16) & 0xFF);
                            temp103[3] = (byte)((aper103 >> 8) & 0xFF);
                            temp103[4] = (byte)((aper103 ) & 0xFF);
                        }

                        // The reply comes back through the out argument, and the status and data
                        // are packed only when it is non-null.
                        HartStatus hartStatus103 = this.SendCommand(103, temp103, out response);
                        if (response != null)
                        {
                            byte[] cData = response.CommunicationData;
                            int revData_length = cData.Length;

                            revData_length += 2;
                            setValue = new byte[revData_length];
                            setValue[0] = (byte)hartStatus103.CommandStatus.Value;
                            setValue[1] = (byte)hartStatus103.DeviceStatus;

                            cData.CopyTo(setValue, 2);
                            BuiltInExecutor.RunBurstPeriod(setValue);
                        }
                        break;
                    case MethodNames.BurstTrigger:
                        byte[] temp104 = new byte[0];
                        // Request template for command 104: bytes 0–1 come from the two values,
                        // bytes 2–3 from the unit lookup below, and bytes 4–7 from the trigger
                        // level.
                        temp104 = new byte[] { 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x10, 0x41 };
                        byte ind104 = 0;
                        byte.TryParse(valueStr, out ind104);
                        temp104[0] = ind104;
                        byte ind1042 = 0;
                        byte.TryParse(valueStr2, out ind1042);
                        temp104[1] = ind1042;

                        // The unit code byte is read from the primary-variable unit parameter's
                        // value property.
                        Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID pvID104 = new Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID();
                        // The unit code is taken from the online dataset, so it reflects the value
                        // currently held there.
                        IParameter parameter104 = _deviceModel.OnlineDataset.ParameterAccess.GetParameter(pvID104._Unit);
                        byte value104 = parameter104.GetProperty<byte>(ValueProperty);

                        // Byte 2 depends on the unit code: 36 gives 0x53, 37 gives 0x55, and every
                        // other code, including 32–35, gives 0x40.
                        byte eu104 = 0x40;
                        if (value104 >= 32 && value104 <= 35)
                        {
                            eu104 = 0x40;
                        }
                        else if (value104 == 36)
                        {
                            eu104 = 0x53;
                        }
                        else if (value104 == 37)
                        {
                            eu104 = 0x55;
                        }

                        temp104[2] = eu104;
                        temp104[3] = value104;

                        float fTriggerLevel =Constants.fTriggerLevel;
                        byte[] triggerLevel = new byte[4];
                        // BitConverter.GetBytes follows host byte order; on a little-endian host,
                        // copying indices 3 down to 0 puts the float's most-significant byte first
                        // in bytes 4–7.
                        BitConverter.GetBytes(fTriggerLevel).CopyTo(triggerLevel, 0);

                        temp104[4] = triggerLevel[3];
                        temp104[5] = triggerLevel[2];
                        temp104[6] = triggerLevel[1];
                        temp104[7] = triggerLevel[0];

                        HartStatus hartStatus104 = this.SendCommand(104, temp104, out response);
                        if (response != null)
                        {
                            byte[] cData = response.CommunicationData;
                            int revData_length = cData.Length;

                            revData_length += 2;
                            setValue = new byte[revData_length];
                            setValue[0] = (byte)hartStatus104.CommandStatus.Value;
                            setValue[1] = (byte)hartStatus104.DeviceStatus;

                            cData.CopyTo(setValue, 2);
                            BuiltInExecutor.RunBurstTrigger(setValue);
                        }
                        break;

                    case MethodNames.BurstModeConfiguration:
                        // Command 105 is sent with a single byte, the first value, which is 0 when
                        // it does not parse.
                        byte[] temp105 = new byte[1];
                        byte ind105 = 0;
                        byte.TryParse(valueStr, out ind105);
                        temp105[0] = ind105;
                        HartStatus hartStatus105 = this.SendCommand(105, temp105, out response);
                        if (response != null)
                        {
                            byte[] cData = response.CommunicationData;
                            int revData_length = cData.Length;

                            revData_length += 2;
                            setValue = new byte[revData_length];
                            setValue[0] = (byte)hartStatus105.CommandStatus.Value;
                            setValue[1] = (byte)hartStatus105.DeviceStatus;

                            cData.CopyTo(setValue, 2);
                            BuiltInExecutor.RunBurstModeConfiguration(setValue);
                        }
                        break;
                    case MethodNames.BurstDeviceVariable:
                        byte[] temp108 = new byte[0];
                        // Command 107 is sent with nine zero bytes; this case ignores both value
                        // strings.
                        temp108 = new byte[9];

                        HartStatus hartStatus108 = this.SendCommand(107, temp108, out response);
                        if (response != null)
                        {
                            // Only the command status is forwarded, as a one-byte array; the
                            // response data is not passed on.
                            setValue = new byte[] { (byte)hartStatus108.CommandStatus.Value };
                            BuiltInExecutor.RunBurstDeviceVariable(setValue);
                        }
                        break;
                    case MethodNames.BurstCommandNumber:

                        byte[] temp109 = new byte[0];
                        // Request template for command 108: byte 1 is replaced by the second value
                        // only when it parses, and byte 2 always takes the first value, or 0 if it
                        // is not numeric.
                        temp109 = new byte[] { 0x00, 0x01, 0x00 };
                        byte ind109t = 1;

                        if (byte.TryParse(valueStr2, out ind109t))
                        {
                            temp109[1] = ind109t; //burstCommand
                        }
                        byte ind109 = 0;
                        // The first value goes into the last byte, after the second value.
                        byte.TryParse(valueStr, out ind109);
                        temp109[2] = ind109;


                        HartStatus hartStatus109 = this.SendCommand(108, temp109, out response);
                        if (response != null)
                        {
                            byte[] cData = response.CommunicationData;
                            int revData_length = cData.Length;

                            revData_length += 2;
                            setValue = new byte[revData_length];
                            setValue[0] = (byte)hartStatus109.CommandStatus.Value;
                            setValue[1] = (byte)hartStatus109.DeviceStatus;

                            cData.CopyTo(setValue, 2);
                            BuiltInExecutor.RunBurstCommandNumber(setValue);
                        }
                        break;
                    case MethodNames.BurstMode:
                        // Command 109 gets the values in reverse order: with first value "3" and
                        // second value "1", the payload is [1, 3].
                        byte[] command111 = new byte[2];
                        byte ind1110 = 0;
                        byte.TryParse(valueStr, out ind1110);
                        byte ind111 = 0;
                        byte.TryParse(valueStr2, out ind111);
                        command111[0] = ind111;
                        command111[1] = ind1110;

                        HartStatus hartStatus111 = this.SendCommand(109, command111, out response);
                        if (response != null)
                        {
                            byte[] cData = response.CommunicationData;
                            int revData_length = cData.Length;

                            revData_length += 2;
                            setValue = new byte[revData_length];
                            setValue[0] = (byte)hartStatus111.CommandStatus.Value;
                            setValue[1] = (byte)hartStatus111.DeviceStatus;

                            cData.CopyTo(setValue, 2);
                            BuiltInExecutor.RunBurstMode(setValue);
                        }
                        break;
                    default:
                        setValue[0] = 0x00;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Dispatches on the same selector as the try block, so if Name was never assigned,
                // no routine is called. If the executor routine itself threw, it is called again
                // here with the same packed array.
                switch (Name)
                {
                    case Shared.Method.MethodNames.HartCommand15:
                        BuiltInExecutor.RunCommand15(setValue);
                        break;
                    case MethodNames.BurstUpdatePeriod:
                        BuiltInExecutor.RunBurstPeriod(setValue);
                        break;
                    case MethodNames.BurstTrigger:
                        BuiltInExecutor.RunBurstTrigger(setValue);
                        break;
                    case MethodNames.BurstModeConfiguration:
                        BuiltInExecutor.RunBurstModeConfiguration(setValue);
                        break;
                    case MethodNames.BurstDeviceVariable:
                        BuiltInExecutor.RunBurstDeviceVariable(setValue);
                        break;
                    case MethodNames.BurstCommandNumber:
                        BuiltInExecutor.RunBurstCommandNumber(setValue);
                        break;
                    case MethodNames.BurstMode:
                        BuiltInExecutor.RunBurstMode(setValue);
                        break;
                }

            }
        }
        #endregion
    }
}
