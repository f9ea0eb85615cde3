/*
 * Runs an interactive rerange of the device's primary variable against a physically applied input.
 * The operator chooses the 4 mA end, the 20 mA end or leave, and confirms that the input is
 * applied. For the chosen end, command 3 is sent and the parameter's value and translated unit are
 * shown until the operator accepts or leaves. On accept, command 37 (4 mA) or 36 (20 mA) is sent,
 * its nonzero response code is shown, and command 15 follows.
 */
using System.Globalization;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using Fdt;
using Dalsavio.MC0310.Dtm.Resources;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.Hart;
using SydaRio.DtmManager.ParameterExposure;
using Fdt.Communication;
using Fdt.Communication.Hart;
using Dalsavio.G0310.Dtm.Shared.Method.Common;
using Dalsavio.G0310.Dtm.Shared.Method.BuidIns;
using Dalsavio.G0310.Dtm.Shared.Method.BuildIns;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
    internal class AppliedRerange : HartMethodBase
    {
        internal AppliedRerange(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        /// <summary>
        /// Reads the parameter's Unit property as a resource token and turns it into display text
        /// through the device model's resource provider.
        /// </summary>
        protected string Get_unit(IParameter Parameter_id)
        {
            ResourceToken token = Parameter_id.GetProperty<ResourceToken>(IParameterProperty.Unit);
            string text = DeviceModel.ResourceProvider.TranslateToken(token);
            return text;
        }

        public override void DoExecute()
        {
            string lStr;
            string rStr;
            int total;


            PVID lUniversalCommandVariableID = new PVID();
            Get_dictionary_string("remove_loop_from_auto", out lStr);
            ACKNOWLEDGE(lStr);
            // Registers ReturnToNormal by name as the abort method before the menu loop starts.
            AddAbortMethod("ReturnToNormal");
            // Resolves the parameter once from the PVID's value, so every later read in the loop
            // uses the same parameter object.
            IParameter lPrimaryVariableUnit_id = MethodWorkingCopy.ParameterAccess.GetParameter(((DeviceVariableIDBase)lUniversalCommandVariableID)._Value);
            // The outer menu repeats after each branch; the only way out is the leave choice or
            // any index other than 0 or 1, which aborts.
            while (true)
            {
                Get_dictionary_string("set_the", out lStr);
                Get_dictionary_string("choice_4_20_exit", out rStr);
                switch (SELECT_FROM_LIST(lStr, rStr, 0))
                {
                    case 0:
                        Get_dictionary_string("apply_new_4ma_input", out lStr);
                        ACKNOWLEDGE(lStr);
                        do
                        {
                            // Command 3 is sent before each read, so the value shown comes from
                            // the latest response rather than a stale copy.
                            SendCommand(3, 0);
                            Get_dictionary_string("current_applied_process_val", out lStr);
                            Get_dictionary_string("set_4ma_read_new_leave", out rStr);
                            // float.ToString() with no format uses the current thread culture, so
                            // the decimal separator follows the user's locale.
                            float value = lPrimaryVariableUnit_id.GetProperty<float>(IParameterProperty.Value);
                            string lPrimaryVariableUnit = Get_unit(lPrimaryVariableUnit_id);
                            // Index 1 repeats the read-and-show step, index 0 applies the setting,
                            // and any other index returns to the outer menu without changing the
                            // device.
                            total = SELECT_FROM_LIST(lStr + value.ToString() + " " + lPrimaryVariableUnit, rStr, 0);
                        }
                        while (total == 1);

                        if (total == 0)
                        {
                            HartStatus hartStatus = SendCommand(37, 0);//set037
                            // A missing command status counts as 0 (success); a present one is
                            // narrowed to its low byte, so 0x0105 would become 5.
                            int num = (hartStatus.CommandStatus.HasValue ? (byte)hartStatus.CommandStatus.Value : 0);
                            if (num != 0)
                            {
                                Display_response_status(37, num);
                            }

                            // Command 15 is sent whether or not command 37 reported an error.
                            SendCommand(15, 0);//set015
                        }
                        break;
                    case 1:
                        Get_dictionary_string("apply_new_20ma_input", out lStr);
                        ACKNOWLEDGE(lStr);
                        do
                        {
                            SendCommand(3, 0);
                            Get_dictionary_string("current_applied_process_val", out lStr);
                            Get_dictionary_string("set_20ma_read_new_leave", out rStr);
                            float value = lPrimaryVariableUnit_id.GetProperty<float>(IParameterProperty.Value);
                            string lPrimaryVariableUnit = Get_unit(lPrimaryVariableUnit_id);
                            total = SELECT_FROM_LIST(lStr + value.ToString() + " " + lPrimaryVariableUnit, rStr, 0);
                        }
                        while (total == 1);

                        if (total == 0)
                        {
                            // Mirrors the 4 mA branch but sends command 36 for the 20 mA end.
                            HartStatus lHartStatus = SendCommand(36, 0);//set036
                            int num = (lHartStatus.CommandStatus.HasValue ? (byte)lHartStatus.CommandStatus.Value : 0);
                            if (num != 0)
                            {
                                Display_response_status(36, num);
                            }

                            // Sent regardless of command 36's response code, as in the 4 mA
                            // branch.
                            SendCommand(15, 0);//set015
                        }
                        break;
                    case 2:
                    default:
                        Abort();
                        return;
                }
            }
        }
    }
}
