using Fdt.Communication.Hart;

using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.Parameter.ParameterAccess;

using System.Globalization;

using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// DAC trim (the GUI's "DacTrimMethod"), after MC0310's TransmitterDacTrim: the output is fixed
    /// at 4 mA (command 40), the operator enters the reference meter reading and the device trims
    /// its 4 mA point (command 45); the same at 20 mA (command 46); then fixed-current mode is left.
    /// </summary>
    internal class TransmitterDacTrim : HartMethodBase
    {
        private readonly PVID pvID = new PVID();

        internal TransmitterDacTrim(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        public override void DoExecute()
        {
            BuiltInExecutor.RunAcknowledge(Translate("remove_loop_from_auto"));
            BuiltInExecutor.RunAcknowledge(Translate("connect_reference_meter"));

            IParameter loopCurrent = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(pvID._loopCurrent);
            if (TrimPoint(loopCurrent, 4.0f, 45, "setting_fld_dev_4_ma", "MC_Equal_4_mA")
                && TrimPoint(loopCurrent, 20.0f, 46, "setting_fld_dev_20_ma", "MC_Equal_20_mA"))
            {
                // Zero tells the device to leave fixed current mode.
                loopCurrent.SetProperty(ValueProperties.Value, 0.0f);
                SendCommand(40);
            }
            BuiltInExecutor.RunAcknowledge(Translate("loop_may_be_returned_to_auto"));
        }

        /// <summary>
        /// Fixes the output at the given current, then trims that point with the meter reading until
        /// the operator confirms the meter shows the current. False when the device refused a command.
        /// </summary>
        private bool TrimPoint(IParameter loopCurrent, float current, byte trimCommand, string settingKey, string equalKey)
        {
            BuiltInExecutor.RunAcknowledge(Translate(settingKey));
            loopCurrent.SetProperty(ValueProperties.Value, current);
            if (!Succeeded(SendCommand(40), 40))
            {
                return false;
            }
            int again;
            do
            {
                // The operator's meter reading is what command 45/46 sends.
                BuiltInExecutor.RunGetParameterVarValue(loopCurrent);
                HartStatus status = SendCommand(trimCommand);
                loopCurrent.SetProperty(ValueProperties.Value, current);
                byte responseCode = status.CommandStatus.HasValue ? (byte)status.CommandStatus.Value : (byte)0;
                if (responseCode == 3 || responseCode == 4)
                {
                    // A reading out of range is asked for again.
                    BuiltInExecutor.RunAcknowledge($"Command {trimCommand} response code error occurred, {responseCode}");
                    again = 1;
                }
                else if (!Succeeded(status, trimCommand))
                {
                    return false;
                }
                else
                {
                    again = BuiltInExecutor.RunSelectFromList(Translate(equalKey), Translate("yes_no"), 0);
                }
            } while (again == 1);
            return true;
        }

        private bool Succeeded(HartStatus status, byte command)
        {
            byte responseCode = status.CommandStatus.HasValue ? (byte)status.CommandStatus.Value : (byte)0;
            if (responseCode == 0)
            {
                return true;
            }
            BuiltInExecutor.RunAcknowledge($"Command {command} response code error occurred, {responseCode}");
            BuiltInExecutor.RunAcknowledge(Translate("abort_last_error"));
            return false;
        }

        private string Translate(string key)
        {
            return DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", key));
        }
    }
}
