/*
 * Runs an interactive HART method that re-ranges the current-loop end points against the process
 * value now applied to the device. DoExecute translates every prompt once and picks a unit label
 * from the online unit parameter. It then loops over a menu where each pass sets the lower point
 * with command 37, sets the upper point with command 36, or exits. Before each set, the user can
 * repeat command 1 to refresh the shown process value. After each set, any nonzero response code
 * is shown and command 15 is sent. Every dialog goes through BuiltInExecutor, and the code waits
 * for each answer before it continues.
 */
using Fdt.Dtm;
using SydaRio.DtmManager;
using SydaRio.DtmManager.FdtIntegration;
using System.Collections.Generic;
using Fdt.Communication.Hart;
using System.Globalization;
using System;
using SydaRio.DtmManager.Parameter;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT306H.Dtm.Device.Other;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// Guides re-ranging of the 4 mA and 20 mA points against an applied process value, one point
    /// per menu choice, until the user exits.
    /// </summary>
    class AppliedRerange : HartMethodBase
    {
        /// <summary>
        /// Static field, so the unit token set by one run is visible to every instance.
        /// </summary>
        public static SydaRio.DtmManager.Globalization.ResourceToken string1;
        
        /// <summary>
        /// Adds no state of its own and passes every argument to HartMethodBase unchanged.
        /// </summary>
        public AppliedRerange(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        /// <summary>
        /// Static shorthand that forwards to ResourceTokenUtil.C and returns its token as is.
        /// </summary>
        protected static SydaRio.DtmManager.Globalization.ResourceToken C(string constant)
		{
			return ResourceTokenUtil.C(constant);
		}
		
		/// <summary>
		/// Static shorthand that forwards to ResourceTokenUtil.T and returns its token as is.
		/// </summary>
		protected static SydaRio.DtmManager.Globalization.ResourceToken T(string token)
		{
			return ResourceTokenUtil.T(token);
		}

        /// <summary>
        /// Nothing in this method catches exceptions. An exception from a prompt or a command, such
        /// as a cancellation, leaves DoExecute at once, and the loop-to-auto notice is not shown on
        /// that path.
        /// </summary>
        public override void DoExecute()
        {
            // Supplies the parameter ids _Value and _Unit, which are used for every lookup of the
            // process value and its unit below.
            PVID Ids = new PVID();

            // Always replaced before use, because every branch of the unit switch assigns string1
            // before the translation.
            string strOfString1 = "";
            
            // All nine prompt texts are translated once, before the loop, so each prompt keeps the
            // same text on every pass through the menu.
            SydaRio.DtmManager.Globalization.ResourceToken string2 = new SydaRio.DtmManager.Globalization.ResourceToken("", "loop_may_be_returned_to_auto");
            string Str_Loop_may_be_returned_to_auto = DeviceModel.ResourceProvider.TranslateToken(string2);

            SydaRio.DtmManager.Globalization.ResourceToken string3 = new SydaRio.DtmManager.Globalization.ResourceToken("", "remove_loop_from_auto");
            string Str_Remove_loop_from_auto = DeviceModel.ResourceProvider.TranslateToken(string3);

            SydaRio.DtmManager.Globalization.ResourceToken string4 = new SydaRio.DtmManager.Globalization.ResourceToken("", "set_the");
            string Str_Set_the = DeviceModel.ResourceProvider.TranslateToken(string4);

            // The translated text is the option list for the main menu. RunSelectFromList splits
            // it on ';', and the returned index drives the switch below: 0 is the 4 mA branch, 1
            // is the 20 mA branch, and 2 exits.
            SydaRio.DtmManager.Globalization.ResourceToken string5 = new SydaRio.DtmManager.Globalization.ResourceToken("", "choice_4_20_exit");
            string Str_Choice_4_20_exit = DeviceModel.ResourceProvider.TranslateToken(string5);

            SydaRio.DtmManager.Globalization.ResourceToken string6 = new SydaRio.DtmManager.Globalization.ResourceToken("", "current_applied_process_val");
            string Str_Current_applied_process_val = DeviceModel.ResourceProvider.TranslateToken(string6);

            // Option list for the inner 4 mA prompt, split on ';' like the main menu. Its index 0
            // sets the point and index 1 reads again.
            SydaRio.DtmManager.Globalization.ResourceToken string7 = new SydaRio.DtmManager.Globalization.ResourceToken("", "set_4ma_read_new_leave");
            string Str_Set_4ma_read_new_leave = DeviceModel.ResourceProvider.TranslateToken(string7);

            SydaRio.DtmManager.Globalization.ResourceToken string8 = new SydaRio.DtmManager.Globalization.ResourceToken("", "apply_new_4ma_input");
            string Str_Apply_new_4ma_input = DeviceModel.ResourceProvider.TranslateToken(string8);

            SydaRio.DtmManager.Globalization.ResourceToken string9 = new SydaRio.DtmManager.Globalization.ResourceToken("", "set_20ma_read_new_leave");
            string Str_Set_20ma_read_new_leave = DeviceModel.ResourceProvider.TranslateToken(string9);

            SydaRio.DtmManager.Globalization.ResourceToken string10 = new SydaRio.DtmManager.Globalization.ResourceToken("", "apply_new_20ma_input");
            string Str_Apply_new_20ma_input = DeviceModel.ResourceProvider.TranslateToken(string10);


            // These initial reads come from the online dataset; readings inside the loop use the
            // method working copy instead.
            var pvField = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(Ids._Value);
		    var unitField = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(Ids._Unit);

            // This value is replaced inside each branch before it is shown, so only the unit read
            // below shapes the dialogs.
            float pvValue = pvField.GetProperty<float>(ParameterPropertyType.DisplayValue);
            // For example, a display value of 33.9 becomes 33 after the int cast, which selects
            // the degreesF label.
            float unitValue = unitField.GetProperty<float>(ParameterPropertyType.DisplayValue);        

            // Unit code is read as a float and truncated; any code outside 32-37 falls back to the
            // degreesC label.
            switch((int)unitValue)
            {
                case 32:
                    string1 = new SydaRio.DtmManager.Globalization.ResourceToken("", "degreesC");
                    break;
                case 33:
                    string1 = new SydaRio.DtmManager.Globalization.ResourceToken("", "degreesF");
                    break;
                case 34:
                    string1 = new SydaRio.DtmManager.Globalization.ResourceToken("", "degreesR");
                    break;
                case 35:
                    string1 = new SydaRio.DtmManager.Globalization.ResourceToken("", "kelvins");
                    break;
                case 36:
                    string1 = new SydaRio.DtmManager.Globalization.ResourceToken("", "miliVolts");
                    break;
                case 37:
                    string1 = new SydaRio.DtmManager.Globalization.ResourceToken("", "Ohm");
                    break;
                default:
                    string1 = new SydaRio.DtmManager.Globalization.ResourceToken("", "degreesC");
                    break;
            }

            // Translated once here, so the unit text in the process-value prompts stays the same
            // for the rest of the run.
            strOfString1 = DeviceModel.ResourceProvider.TranslateToken(string1);                   

            // The method cannot reach the menu until this notice has been acknowledged.
            BuiltInExecutor.RunAcknowledge(Str_Remove_loop_from_auto);

            // Loops until the user picks exit (2) or an unexpected index, and the loop-to-auto
            // notice appears only on that exit.
            while(true)
            {
                // A default of 0 preselects the first entry, the 4 mA choice. The returned index
                // is the user's pick.
                int n = BuiltInExecutor.RunSelectFromList(Str_Set_the, Str_Choice_4_20_exit, 0);

                switch(n)
                {
                    case 0:
                        BuiltInExecutor.RunAcknowledge(Str_Apply_new_4ma_input);

                        // Reads PV again with command 1 every time the user picks "read new" (1);
                        // 0 sets the point, anything else leaves without sending.
                        do
                        {
                             //Read the current PV
                            SendCommand(1, 0);

                            // The parameter is fetched again on each pass, right after command 1,
                            // and is not reused from the earlier read.
                            var pvField2 = MethodWorkingCopy.ParameterAccess.GetParameter(Ids._Value);
			                pvValue = pvField2.GetProperty<float>(ParameterPropertyType.DisplayValue);

                            // The label joins the prompt, the value in current-culture format and
                            // the unit text with no separator. For example, a value of 21.5
                            // appears as "21.5" directly between the prompt and the unit text.
                            n = BuiltInExecutor.RunSelectFromList(Str_Current_applied_process_val + pvValue.ToString() +  strOfString1, Str_Set_4ma_read_new_leave, 0);

                        }while(n == 1);
                        
                        // Only 0 sends the command. Any other answer except 1 skips it and falls
                        // to the break, back to the main menu.
                        if (n == 0)
                        {
                            HartStatus status = SendCommand(37, 0);
                            // A missing command status counts as success (0).
                            byte resCode = status.CommandStatus == null ? (byte)0x00 : (byte)status.CommandStatus.Value;
                            // Only a nonzero code opens the dialog. Success produces no message
                            // and goes straight on to command 15.
                            if(resCode != 0)
                            {
                                // The byte code is widened to int for the lookup. Codes missing
                                // from this table still get a message, built from their numeric
                                // value.
                                Dictionary<int, string> resCodeErrMap = new Dictionary<int, string>
                                {
                                    { 0x06, "Device-Specific Command Error" },
                                    { 0x07, "In Write Protect Mode" },
                                    { 0x09, "Applied Process Too High" },
                                    { 0x0A, "Applied Process Too Low" },
                                    { 0x0E, "New Lower Range Value Pushed" },
                                    { 0x10, "Access Restricted" },
                                    { 0x1D, "Invalid Span" },
                                    { 0x20, "Busy" }
                                };
                                string strErrMsg = "Command 37 Response Code Error Occurred, ";
                                // Code 14 is only a warning for command 37, but it still goes
                                // through the same acknowledge dialog.
                                if (14 == resCode)
                                    strErrMsg = "Command 37 Response Warning Occurred, ";
                                // For example, code 0x0E gives "Command 37 Response Warning
                                // Occurred, New Lower Range Value Pushed". Code 5 is not in the
                                // table, so it gives "Command 37 Response Code Error Occurred,
                                // Undefined Response Codes: 5", with the number in decimal.
                                if (resCodeErrMap.ContainsKey(resCode))
                                    strErrMsg += resCodeErrMap[resCode];
                                else
                                    strErrMsg += $"Undefined Response Codes: {resCode}";

                                // Format is given no placeholders to fill, so the message comes
                                // out unchanged.
                                BuiltInExecutor.RunAcknowledge(String.Format(strErrMsg, "")); 
                            }

                            // Command 15 runs after command 37 whether or not an error came back,
                            // and so re-reads output information.
                            SendCommand(15, 0);
                        }
                        // Ends only this menu pass; the while loop shows the main menu again.
                        break;
                    // Mirrors the 4 mA branch step for step, with its own prompts, command 36 and
                    // its own code table.
                    case 1:
                        
                        BuiltInExecutor.RunAcknowledge(Str_Apply_new_20ma_input);

                        do {
                            //Read the current PV
                            SendCommand(1, 0);

                            var pvField2 = MethodWorkingCopy.ParameterAccess.GetParameter(Ids._Value);
			                pvValue = pvField2.GetProperty<float>(ParameterPropertyType.DisplayValue);
                            // The label is built the same way as in the 4 mA branch. An answer of
                            // 1 repeats command 1 and this prompt.
                            n = BuiltInExecutor.RunSelectFromList(Str_Current_applied_process_val + pvValue.ToString() + strOfString1, Str_Set_20ma_read_new_leave, 0);

                        } while(n == 1);

                        // As in the 4 mA branch, any answer other than 0 returns to the menu
                        // without sending a command.
                        if (n == 0)
                        {
                            // Command 36 sets the upper point; its code table differs from command
                            // 37's in codes 0x08 and 0x0E.
                            HartStatus status = SendCommand(36, 0);
                            // A missing command status is again treated as success and shows no
                            // dialog.
                            byte resCode = status.CommandStatus == null ? (byte)0x00 : (byte)status.CommandStatus.Value;
                            if(resCode != 0)
                            {
                                // This table is the only one with 0x08, and it names 0x0E
                                // differently from the command 37 table.
                                Dictionary<int, string> resCodeErrMap = new Dictionary<int, string>
                                {
                                    { 0x06, "Device-Specific Command Error" },
                                    { 0x07, "In Write Protect Mode" },
                                    { 0x08, "Set To Nearest Possible Value" },
                                    { 0x09, "Applied Process Too High" },
                                    { 0x0A, "Applied Process Too Low" },
                                    { 0x0E, "Span Too Small" },
                                    { 0x10, "Access Restricted" },
                                    { 0x1D, "Invalid Span" },
                                    { 0x20, "Busy" }
                                };
                                string strErrMsg = "Command 36 Response Code Error Occurred, ";
                                // For command 36, codes 8 and 14 are warnings rather than errors.
                                if (14 == resCode || 8 == resCode)
                                    strErrMsg = "Command 36 Response Warning Occurred, ";
                                // For example, code 8 gives "Command 36 Response Warning Occurred,
                                // Set To Nearest Possible Value", and 0x0E gives the warning
                                // prefix with "Span Too Small".
                                if (resCodeErrMap.ContainsKey(resCode))
                                    strErrMsg += resCodeErrMap[resCode];
                                else
                                    strErrMsg += $"Undefined Response Code: {resCode}";
                                    
                                // The message is shown the same way as in the 4 mA branch, so an
                                // acknowledgement is needed before command 15 is sent.
                                BuiltInExecutor.RunAcknowledge(String.Format(strErrMsg, ""));
                            }

                            // Follows command 36 regardless of the response code, as in the 4 mA
                            // branch.
                            SendCommand(15, 0);
                        }
                        // Returns to the main menu, so several points can be set in one run.
                        break;
                    // Choice 2 and any other index both end the method after the notice.
                    case 2:
                    default:
                        // The loop-to-auto notice must be acknowledged before the method returns.
                        BuiltInExecutor.RunAcknowledge(Str_Loop_may_be_returned_to_auto);
                        // This return is the only normal way out of the while loop.
                        return;
                }
            }
        }

        enum MyEnum
        { 
            degreesC,
        };       

    }


}
