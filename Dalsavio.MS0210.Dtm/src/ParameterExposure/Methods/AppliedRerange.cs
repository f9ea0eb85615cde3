/*
 * Runs an interactive rerange for a HART device. It reads the process value and its unit code from
 * the online dataset and prompts the operator. On request it sends command 37 after the
 * apply_new_4ma_input prompt, or command 36 after apply_new_20ma_input, to set that point from the
 * applied input. Prompts are translated resource tokens shown through BuiltInExecutor, and device
 * exchanges go through SendCommand from HartMethodBase. DoExecute loops over a menu until the
 * operator picks neither branch. A non-zero command status becomes a localized error or warning
 * message, and command 15 is sent after each set attempt.
 */
using System.Collections.Generic;
using Dalsavio.MS0210.Dtm.Device.Others;
using SydaRio.DtmManager;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;

using Shared = Dalsavio.MS0210.Dtm.Shared;
using SydaRio.DtmManager.Parameter;
using UniversalCommandVariableID = Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Fdt.Communication.Hart;

namespace Dalsavio.MS0210.Dtm.ParameterExposure.Methods
{
    class AppliedRerange : HartMethodBase
    {
        /// <summary>
        /// Passes the method name, device model, UI culture and method environment unchanged to
        /// HartMethodBase.
        /// </summary>
        public AppliedRerange(string name, DeviceModelBase deviceModel, System.Globalization.CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {

        }

        /// <summary>
        /// Simplifies access to concatenated literal strings
        /// </summary>
        /// <param name="constant">The string to use as constant token literal</param>
        /// <remarks>
        /// Not to be confused with parameter constants, which are internally linked to actual parameters.
        /// </remarks>
        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }

        /// <summary>
        /// Simplifies access to localized strings
        /// </summary>
        /// <param name="token">Name of the localization token used to lookup localized text</param>
        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }

        private enum MyEnum { degreesC}
        /// <summary>
        /// Static, so every instance of this class shares it; DoExecute overwrites it with the unit
        /// token just before translating it into UNit.
        /// </summary>
        public static ResourceToken string1;

        public override void DoExecute()
        {
        
            // Only the _Value and _Unit members of this PVID instance are used, as the keys for
            // the process value and unit code parameters.
            Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID processvair = new Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID();

            string UNit = string.Empty;
            // All prompt texts are translated once up front; later prompts concatenate these
            // translated strings with live values.
            ResourceToken reRange = new ResourceToken("", "loop_may_be_returned_to_auto");
            string reRangeToken = DeviceModel.ResourceProvider.TranslateToken(reRange);
            ResourceToken commandproce = new ResourceToken("", "remove_loop_from_auto");
            string commandprocessToken = DeviceModel.ResourceProvider.TranslateToken(commandproce);
            ResourceToken commandadd = new ResourceToken("", "set_the");
            string commandaddClearToken = DeviceModel.ResourceProvider.TranslateToken(commandadd);
            ResourceToken commandlevel = new ResourceToken("", "choice_4_20_exit");
            string commandlevelToken = DeviceModel.ResourceProvider.TranslateToken(commandlevel);
            ResourceToken commandarrest = new ResourceToken("", "current_applied_process_val");
            string commandarrestToken = DeviceModel.ResourceProvider.TranslateToken(commandarrest);
            ResourceToken commandeexit = new ResourceToken("", "set_4ma_read_new_leave");
            string commandExitToken = DeviceModel.ResourceProvider.TranslateToken(commandeexit);
            ResourceToken applynewma4 = new ResourceToken("", "apply_new_4ma_input");
            string applynewma4Token = DeviceModel.ResourceProvider.TranslateToken(applynewma4);
            ResourceToken commandapp20 = new ResourceToken("", "set_20ma_read_new_leave");
            string commandapp20Token = DeviceModel.ResourceProvider.TranslateToken(commandapp20);
            ResourceToken applynewma20 = new ResourceToken("", "apply_new_20ma_input");
            string applynewma20Token = DeviceModel.ResourceProvider.TranslateToken(applynewma20);

            SydaRio.DtmManager.Parameter.Types.IParameter value = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(processvair._Value);
            SydaRio.DtmManager.Parameter.Types.IParameter unit = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(processvair._Unit);
            // This first reading is never shown, because each branch reads the value again after
            // command 3.
            float choose = value.GetProperty<float>((ushort)DtmParameterOperations.Value);
            float unitchoose = unit.GetProperty<float>((ushort)DtmParameterOperations.Value);
            // The unit parameter holds a float, so the cast truncates it to an integer code; for
            // example a stored 35.0 selects the kelvins token, and any code outside 32 to 37 falls
            // back to degreesC.
            switch ((int)unitchoose)
            {
                case 32:
                       string1 = new ResourceToken("", "degreesC");
                    break;
                case 33:
                       string1 = new ResourceToken("", "degreesF");
                    break;
                case 34:
                       string1 = new ResourceToken("", "degreesR");
                    break;
                case 35:
                       string1 = new ResourceToken("", "kelvins");
                    break;
                case 36:
                       string1 = new ResourceToken("", "miliVolts");
                    break;
                case 37:
                       string1 = new ResourceToken("", "Ohm");
                    break;
                default:
                       string1 = new ResourceToken("", "degreesC");
                    break;
            }

            // Translated once, so the unit text shown in every prompt stays the one read at the
            // start of this run.
            UNit = DeviceModel.ResourceProvider.TranslateToken(string1);
            // The operator must acknowledge the remove_loop_from_auto prompt before any command is
            // sent.
            BuiltInExecutor.RunAcknowledge(commandprocessToken);
            while (true)
            {
                // Each pass shows the set_the menu; index 0 runs the branch that sends command 37,
                // 1 the branch that sends command 36, and any other result ends the method.
                int select = BuiltInExecutor.RunSelectFromList(commandaddClearToken, commandlevelToken, 0);
                switch (select)
                {
                    case 0:
                        BuiltInExecutor.RunAcknowledge(applynewma4Token);
                        // Sends command 3, reads the value parameter again and shows it with the
                        // unit; choice 1 repeats the read, 0 goes on to the set command, and any
                        // other choice returns to the menu without sending it.
                        do
                        {
                            // The value shown comes from the parameter object fetched before the
                            // loop, so it relies on command 3 updating that parameter.
                            SendCommand(UniversalCommandVariableID.UniversalCommandCode.SHORT_TAG_COMMAND_3_READ_ANALOG,0);
                            choose = (value.GetProperty<float>((ushort)DtmParameterOperations.Value));
                            select = BuiltInExecutor.RunSelectFromList(commandarrestToken + choose.ToString() + UNit, commandExitToken, 0);
                        }
                        while (select == 1);
                        if (select == 0)
                        {                          
                            HartStatus errorstring;
                            errorstring = SendCommand(UniversalCommandVariableID.UniversalCommandCode.MAKE_OF_INPUT_FIEXD_COMMAND_37, 0);
                            // A null CommandStatus counts as 0, the same as success, so no message
                            // is shown.
                            int resultstatus = errorstring.CommandStatus == null ? 0 : (int)errorstring.CommandStatus;
                            if (resultstatus != 0)
                            {
                                // Lists the command-37 status codes that have their own translated
                                // text; code 8 has no entry here, unlike the command-36 table.
                                Dictionary<int,string> ERRORAcknowledge = new Dictionary<int,string>
                                {
                                     {6,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_6_OfCmd_37"))},
                                     {7,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_7_OfCmd_37"))},
                                     {9,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_9_OfCmd_37"))},
                                     {10,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_10_OfCmd_37"))},
                                     {14,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_14_OfCmd_37"))},
                                     {16,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_16_OfCmd_37"))},
                                     {29,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_29_OfCmd_37"))},
                                     {32,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_32_OfCmd_37"))}

                                };
                                // The message is a prefix plus detail: status 14 gets the warning
                                // prefix, others the error prefix. So 14 yields warning text plus
                                // errorCode_14_OfCmd_37, while an unlisted status such as 5 yields
                                // error text, the undefined text and then 5.
                                string ErrorToken = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_Error"));
                                if(14 == resultstatus)
                                    ErrorToken = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_Warning"));

                                if (ERRORAcknowledge.ContainsKey(resultstatus))
                                    ErrorToken += ERRORAcknowledge[resultstatus];
                                else
                                    ErrorToken += $"{DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_Undefined"))}{resultstatus}";

                                BuiltInExecutor.RunAcknowledge(string.Format(ErrorToken));
                            }
                            // Command 15 follows every command-37 attempt whether or not its
                            // status was non-zero, and its own status is not checked.
                            SendCommand(UniversalCommandVariableID.UniversalCommandCode.CONFIG_REQUEST_COMMAND_15, 0);
                        }
                        break;
                    case 1:
                        // Same flow as the command-37 branch, but the read loop offers the
                        // set_20ma_read_new_leave choices and the set step sends command 36.
                        BuiltInExecutor.RunAcknowledge(applynewma20Token);
                        do
                        {
                            SendCommand(UniversalCommandVariableID.UniversalCommandCode.SHORT_TAG_COMMAND_3_READ_ANALOG, 0);
                            choose = (value.GetProperty<float>((ushort)DtmParameterOperations.Value));
                            select = BuiltInExecutor.RunSelectFromList(commandarrestToken + choose.ToString() + UNit, commandapp20Token, 0);
                        }
                        while (select == 1);
                        if (select == 0)
                        { 
                            HartStatus errorstring;
                            errorstring = SendCommand(UniversalCommandVariableID.UniversalCommandCode.MAKE_OF_INPUT_FIEXD_COMMAND_36, 0);
                            // Status handling matches the command-37 branch, using the command-36
                            // token table, which also lists code 8.
                            int resultstatus = errorstring.CommandStatus == null ? 0 : (int)errorstring.CommandStatus;
                            if (resultstatus != 0)
                            {
                                Dictionary<int, string> ERRORAcknowledge = new Dictionary<int,string>
                                {
                                     {6,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_6_OfCmd_36"))},
                                     {7,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_7_OfCmd_36"))},
                                     {8,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_8_OfCmd_36"))},
                                     {9,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_9_OfCmd_36"))},
                                     {10,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_10_OfCmd_36"))},
                                     {14,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_14_OfCmd_36"))},
                                     {16,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_16_OfCmd_36"))},
                                     {29,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_29_OfCmd_36"))},
                                     {32,DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_32_OfCmd_36"))}

                                };
                                string ErrorToken = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_Error")); 
                                if(14 == resultstatus)
                                    ErrorToken = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_Warning"));

                                if(ERRORAcknowledge.ContainsKey(resultstatus))
                                    ErrorToken += ERRORAcknowledge[resultstatus];
                                else
                                    ErrorToken += $"{DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "errorCode_Undefined"))}{resultstatus}";

                                BuiltInExecutor.RunAcknowledge(string.Format(ErrorToken));
                            }
                            SendCommand(UniversalCommandVariableID.UniversalCommandCode.CONFIG_REQUEST_COMMAND_15, 0);
                        }
                        break;
                    default:
                        // The operator's exit shows the loop_may_be_returned_to_auto text, and
                        // this is the only return from DoExecute.
                        BuiltInExecutor.RunAcknowledge(reRangeToken);
                        return;
                 }

            }


        }
    }
}
