/*
 * Runs the interactive 4 mA and 20 mA output trim on a HART device. Each step writes the level
 * into the loop-current parameter and sends command 40 to fix the current. It then repeatedly asks
 * the user for the reference meter reading and sends it with command 45 or 46, until the user
 * stops. Prompts come from translated resource tokens shown through BuiltInExecutor, which waits
 * for the operator, while SendCommand carries parameter values between the online dataset and the
 * device. The level must be set before each command 40, and a zero level releases the fixed
 * current before the final prompt; normal and failed ends both finish by throwing
 * AbortMethodException, unless the release send itself throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter.Types;
using Fdt.Communication.Hart;
using SydaRio.DtmManager.Globalization;
using Dalsavio.MS0210.Dtm.ParameterExposure.Methods.Exceptions;
using AbortMethodException = Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.Exceptions.AbortMethodException;

namespace Dalsavio.MS0210.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// Guides the user through the 4 mA and 20 mA output trim: it fixes the loop current with
    /// command 40, trims with 45 and 46, then releases the fixed current.
    /// </summary>
    internal class DACTrimMode : HartMethodBase
    {
        #region Attributes

        /// <summary>
        /// Property id of the parameter's value, used by every SetProperty call here, so the level
        /// written is the one that commands 40, 45 and 46 read.
        /// </summary>
        private const ushort ValueProperty = (ushort)ParameterPropertyId.Value;

        #endregion

        #region Constructor

        /// <summary>
        /// Only forwards to the base constructor, which rejects a blank name and null model,
        /// culture or environment with argument exceptions.
        /// </summary>
        internal DACTrimMode(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        #endregion

        #region Public

        /// <summary>
        /// Never returns normally: the success path ends in Abort, which the catch block below
        /// turns into a second release and another Abort, so IMethod.Execute always sees either
        /// AbortMethodException or an exception thrown by the release send.
        /// </summary>
        public override void DoExecute()
        {
            // Instance used only to reach the _loopCurrent variable id, which selects the
            // parameter that every command in this method reads and that receives the user's
            // readings.
            Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID pvID = new Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID();

            //解除环路
            ResourceToken Token1 = new ResourceToken("", "remove_loop_from_auto");
            string token_remove_loop_from_auto = DeviceModel.ResourceProvider.TranslateToken(Token1);
            // These three prompts sit outside the try block, so an exception raised while one
            // waits leaves DoExecute without sending the release command.
            BuiltInExecutor.RunAcknowledge(token_remove_loop_from_auto);

            ResourceToken Token2 = new ResourceToken("", "connect_reference_meter");
            string token_connect_reference_meter = DeviceModel.ResourceProvider.TranslateToken(Token2);
            BuiltInExecutor.RunAcknowledge(token_connect_reference_meter);

            ResourceToken Token3 = new ResourceToken("", "setting_fld_dev_4_ma");
            string token_setting_fld_dev_4_ma = DeviceModel.ResourceProvider.TranslateToken(Token3);
            BuiltInExecutor.RunAcknowledge(token_setting_fld_dev_4_ma);

            //先进入4
            var paramPrimaryValue = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter(pvID._loopCurrent);
            // Holds the index the user picks from the yes/no list; each trim loop repeats while it
            // equals 1.
            int Result = 0;
            // Command 40 takes the loop current from this parameter's value property, so
            // the value must be set before each send.
            paramPrimaryValue.SetProperty<float>(ValueProperty, 4.0f);

            // paramPrimaryValue is assigned before the try so the catch block can reuse it to send
            // the zero release level.
            try
            {
                // Sends 4.0 as the fixed level; success (status 0 or none) is the only way into
                // the 4 mA trim loop.
                HartStatus hartStatus = this.SendCommand(40);
                // A missing command status counts as success.
                int ret = hartStatus.CommandStatus.HasValue ? (byte)hartStatus.CommandStatus.Value : 0;
                if (ret != 0)
                {
                    // Unlike the tables for commands 45 and 46, this one has no 0x09 entry, so a
                    // 0x09 status from command 40 falls into the unknown-code text.
                    Dictionary<int, string> errorCodes = new Dictionary<int, string>
                    {
                        { 0x03,"Passed Parameter Too Large" },
                        { 0x04,"Passed Parameter Too Small" },
                        { 0x05, "Too Few Data Bytes Received" },
                        { 0x06, "Device-Specific Command Error" },
                        { 0x07, "In Write Protect Mode" },
                        { 0x0B, "Loop Current Not Active" },
                        { 0x10, "Access Restricted" },
                        { 0x20, "Busy" }
                    };

                    string errorMessage = "Command 40 response code error occurred, ";
                    // Example: status 0x07 gives "Command 40 response code error occurred, In
                    // Write Protect Mode", while status 0x0E gives "...Unknown response code: 14"
                    // because the code is formatted in decimal.
                    if (errorCodes.ContainsKey(ret))
                    {
                        errorMessage += errorCodes[ret];
                    }
                    else
                    {
                        errorMessage += $"Unknown response code: {ret}";
                    }
                    // If fixing the current at 4 mA fails, only a message is shown and the flow
                    // goes on to the 20 mA step.
                    BuiltInExecutor.RunAcknowledge(errorMessage);
                }
                else
                {
                    // The body runs at least once, so a successfully fixed current always gets one
                    // trim attempt before the user is asked whether the meter matches.
                    do
                    {
                        // The user enters the meter reading into the parameter, which command 45
                        // then sends.
                        BuiltInExecutor.RunGetParameterVarValue(paramPrimaryValue);

                        // SendCommand refreshes the method working copy before sending, which is
                        // how the reading just written into the parameter reaches command 45.
                        HartStatus hartStatus45 = this.SendCommand(45);
                        //重新赋值
                        paramPrimaryValue.SetProperty<float>(ValueProperty, 4.0f);
                        // A missing status is read as 0, so only an explicit nonzero code takes
                        // the error branch.
                        int ret45 = hartStatus45.CommandStatus.HasValue ? (byte)hartStatus45.CommandStatus.Value : 0;
                        if (ret45 != 0)
                        {
                            Dictionary<int, string> errorCodes = new Dictionary<int, string>
                            {
                                { 0x03,"Passed Parameter Too Large" },
                                { 0x04,"Passed Parameter Too Small" },
                                { 0x05, "Too Few Data Bytes Received" },
                                { 0x06, "Device-Specific Command Error" },
                                { 0x07, "In Write Protect Mode" },
                                { 0x09, "Incorrect Loop Current Mode or Value" },
                                { 0x0B, "Loop Current Not Active" },
                                { 0x10, "Access Restricted" },
                                { 0x20, "Busy" }
                            };

                            string errorMessage = "Command 45 response code error occurred, ";
                            if (errorCodes.ContainsKey(ret45))
                            {
                                errorMessage += errorCodes[ret45];
                            }
                            else
                            {
                                errorMessage += $"Unknown response code: {ret45}";
                            }
                            BuiltInExecutor.RunAcknowledge(errorMessage);
                            // A trim error aborts the method, but the code after the loop still
                            // runs, so the output is still released and the 20 mA step is still
                            // attempted.
                            base.Abort();
                            break;
                        }
                        else
                        {
                            //MC_Equal_4_mA
                            ResourceToken Token = new ResourceToken("", "MC_Equal_4_mA");
                            // This prompt and the yes/no list are translated again on every pass,
                            // after each successful command 45.
                            string tokenNameStatu = DeviceModel.ResourceProvider.TranslateToken(Token);

                            ResourceToken Token11 = new ResourceToken("", "yes_no");
                            string tokenYesNo = DeviceModel.ResourceProvider.TranslateToken(Token11);
                            // The loop repeats while the selection returns 1, so the user can trim
                            // again until the meter matches.
                            Result = BuiltInExecutor.RunSelectFromList(tokenNameStatu, tokenYesNo, 0);
                        }
                    } while (Result == 1);
                }

                // Reached whether the 4 mA step ended through the user's choice or through a
                // failed command 40.
                ResourceToken Token4 = new ResourceToken("", "setting_fld_dev_20_ma");
                string token_setting_fld_dev_20_ma = DeviceModel.ResourceProvider.TranslateToken(Token4);
                BuiltInExecutor.RunAcknowledge(token_setting_fld_dev_20_ma);

                //进入20
                paramPrimaryValue = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter(pvID._loopCurrent);
                Result = 0;
                // Command 40 reads the level from this parameter, so 20.0 must be written before
                // the send, just as 4.0 was for the first step.
                paramPrimaryValue.SetProperty<float>(ValueProperty, 20.0f);
                HartStatus hartStatus2 = this.SendCommand(40);
                int ret2 = hartStatus2.CommandStatus.HasValue ? (byte)hartStatus2.CommandStatus.Value : 0;
                // As in the 4 mA step, a failed command 40 only shows a message; the 20 mA trim
                // loop is skipped and the release still follows.
                if (ret2 != 0)
                {
                    Dictionary<int, string> errorCodes = new Dictionary<int, string>
                    {
                        { 0x03,"Passed Parameter Too Large" },
                        { 0x04,"Passed Parameter Too Small" },
                        { 0x05, "Too Few Data Bytes Received" },
                        { 0x06, "Device-Specific Command Error" },
                        { 0x07, "In Write Protect Mode" },
                        { 0x0B, "Loop Current Not Active" },
                        { 0x10, "Access Restricted" },
                        { 0x20, "Busy" }
                    };

                    string errorMessage = "Command 40 response code error occurred, ";
                    if (errorCodes.ContainsKey(ret2))
                    {
                        errorMessage += errorCodes[ret2];
                    }
                    else
                    {
                        errorMessage += $"Unknown response code: {ret2}";
                    }
                    BuiltInExecutor.RunAcknowledge(errorMessage);
                }
                else
                {
                    do
                    {
                        BuiltInExecutor.RunGetParameterVarValue(paramPrimaryValue);

                        // Command 46 sends the reading the user just entered, using the same
                        // refresh path as command 45 above.
                        HartStatus hartStatus46 = this.SendCommand(46);
                        //重新赋值
                        paramPrimaryValue.SetProperty<float>(ValueProperty, 20.0f);
                        int ret46 = hartStatus46.CommandStatus.HasValue ? (byte)hartStatus46.CommandStatus.Value : 0;
                        if (ret46 != 0)
                        {
                            Dictionary<int, string> errorCodes = new Dictionary<int, string>
                            {
                                { 0x03,"Passed Parameter Too Large" },
                                { 0x04,"Passed Parameter Too Small" },
                                { 0x05, "Too Few Data Bytes Received" },
                                { 0x06, "Device-Specific Command Error" },
                                { 0x07, "In Write Protect Mode" },
                                { 0x09, "Incorrect Loop Current Mode or Value" },
                                { 0x0B, "Loop Current Not Active" },
                                { 0x10, "Access Restricted" },
                                { 0x20, "Busy" }
                            };

                            string errorMessage = "Command 46 response code error occurred, ";
                            if (errorCodes.ContainsKey(ret46))
                            {
                                errorMessage += errorCodes[ret46];
                            }
                            else
                            {
                                errorMessage += $"Unknown response code: {ret46}";
                            }
                            BuiltInExecutor.RunAcknowledge(errorMessage);
                            // Abort throws at once, so control goes straight to the catch block,
                            // which releases the current with command 40 at zero and shows no
                            // second message for this exception type.
                            base.Abort();
                            break;
                        }
                        else
                        {
                            //MC_Equal_20_mA
                            ResourceToken Token = new ResourceToken("", "MC_Equal_20_mA");
                            string tokenNameStatu2 = DeviceModel.ResourceProvider.TranslateToken(Token);

                            ResourceToken Token22 = new ResourceToken("", "yes_no");
                            string tokenYesNo2 = DeviceModel.ResourceProvider.TranslateToken(Token22);
                            Result = BuiltInExecutor.RunSelectFromList(tokenNameStatu2, tokenYesNo2, 0);
                        }
                    } while (Result == 1);
                }

                // A current of 0 passed to command 40 is sent to release the fixed loop current
                // before the user returns the loop to automatic control.
                paramPrimaryValue.SetProperty<float>(ValueProperty, 0);
                // Reached after both steps, even when either command 40 failed, so a release is
                // attempted whatever state the steps left.
                HartStatus hartStatus3 = this.SendCommand(40);
                int ret3 = hartStatus3.CommandStatus.HasValue ? (byte)hartStatus3.CommandStatus.Value : 0;
                // A failed release only shows a message; the final prompt still follows.
                if (ret3 != 0)
                {
                    Dictionary<int, string> errorCodes = new Dictionary<int, string>
                    {
                        { 0x03,"Passed Parameter Too Large" },
                        { 0x04,"Passed Parameter Too Small" },
                        { 0x05, "Too Few Data Bytes Received" },
                        { 0x06, "Device-Specific Command Error" },
                        { 0x07, "In Write Protect Mode" },
                        { 0x0B, "Loop Current Not Active" },
                        { 0x10, "Access Restricted" },
                        { 0x20, "Busy" }
                    };

                    string errorMessage = "Command 40 response code error occurred, ";
                    if (errorCodes.ContainsKey(ret3))
                    {
                        errorMessage += errorCodes[ret3];
                    }
                    else
                    {
                        errorMessage += $"Unknown response code: {ret3}";
                    }
                    BuiltInExecutor.RunAcknowledge(errorMessage);
                }

                // This prompt appears only on the normal path; the catch block does not show it.
                ResourceToken Token5 = new ResourceToken("", "loop_may_be_returned_to_auto");
                string token_loop_may_be_returned_to_auto = DeviceModel.ResourceProvider.TranslateToken(Token5);
                BuiltInExecutor.RunAcknowledge(token_loop_may_be_returned_to_auto);
                // Ends the normal path by throwing AbortMethodException, which the catch block
                // below receives, so command 40 with zero is sent a second time there.
                Abort();
            }
            catch (Exception ex)
            {
                // Any exception during the trim still tries to release the fixed current so the
                // output is not left at a trim level.
                paramPrimaryValue.SetProperty<float>(ValueProperty, 0);
                // If this send throws, the new exception leaves DoExecute in place of the caught
                // one; IMethod.Execute catches only AbortMethodException, so RunMethod logs it.
                HartStatus hartStatus3 = this.SendCommand(40);
                int ret3 = hartStatus3.CommandStatus.HasValue ? (byte)hartStatus3.CommandStatus.Value : 0;
                if (ret3 != 0)
                {
                    Dictionary<int, string> errorCodes = new Dictionary<int, string>
                    {
                        { 0x03,"Passed Parameter Too Large" },
                        { 0x04,"Passed Parameter Too Small" },
                        { 0x05, "Too Few Data Bytes Received" },
                        { 0x06, "Device-Specific Command Error" },
                        { 0x07, "In Write Protect Mode" },
                        { 0x0B, "Loop Current Not Active" },
                        { 0x10, "Access Restricted" },
                        { 0x20, "Busy" }
                    };

                    string errorMessage = "Command 40 response code error occurred, ";
                    if (errorCodes.ContainsKey(ret3))
                    {
                        errorMessage += errorCodes[ret3];
                    }
                    else
                    {
                        errorMessage += $"Unknown response code: {ret3}";
                    }
                    BuiltInExecutor.RunAcknowledge(errorMessage);
                }
                // The method's own end (Abort) and the user's cancel come here too; only a
                // failure is shown.
                if (!(ex is AbortMethodException) && !(ex is MethodExecutionCancelledException))
                {
                    // For example, an exception from SendCommand during a trim step shows its own
                    // message to the user before the method ends.
                    BuiltInExecutor.RunAcknowledge(ex.Message);
                }
                // Turns any caught exception into AbortMethodException, so IMethod.Execute treats
                // it as an abort and runs the registered abort methods instead of passing the
                // original error up to RunMethod's logger.
                base.Abort();
            }
        }

        #endregion
    }
}
