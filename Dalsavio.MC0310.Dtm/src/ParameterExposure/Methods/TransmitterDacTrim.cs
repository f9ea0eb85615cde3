/*
 * Trims the device's loop current output at two points, 4 mA then 20 mA, against a reference
 * meter. For each point the loop-current parameter in MethodWorkingCopy is set to the level and
 * command 40 is sent. The operator then types the meter reading into that same parameter, and
 * command 45 (4 mA) or 46 (20 mA) is sent with the reading in place. Each point repeats when the
 * device returns 3 or 4 or the operator says the meter does not match. The abort method changes
 * from ReturnToNormal to LeaveFixedCurrentMode before command 40. The normal end is Abort, which,
 * like any failure or cancel, lands in the catch; the catch writes 0 to the parameter and sends
 * command 40 again.
 */
namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
    using System;
    using System.Globalization;
    using SydaRio.DtmManager.FdtIntegration;
    using SydaRio.DtmManager.Parameter;
    using SydaRio.DtmManager.Parameter.ParameterAccess;
    using SydaRio.DtmManager.Parameter.Types;
    using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
    using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;
    using Fdt.Communication.Hart;
    using Dalsavio.MC0310.Dtm.ParameterExposure.Methods.Exceptions;

    /// <summary>
    /// Method implementation for method with name [TransmitterDacTrim].
    /// </summary>
    internal class TransmitterDacTrim : HartMethodBase
    {
        /// <summary>
        /// Instantiate a new method of type [TransmitterDacTrim].
        /// </summary>
        ///<param name="deviceModel">The deviceModel to use.</param>
        ///<param name="currentUiCulture">The culture of the GUI that should be applied on text strings.</param>
        ///<param name="methodEnvironment">The method environment object.</param>
        ///<param name="name">The name to use to select the method in method information.</param>
        internal TransmitterDacTrim(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            :
                base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
            #region API_SDK_METHODIMPL_TRANSMITTERDACTRIM_CONSTRUCTOR_START


            #endregion API_SDK_METHODIMPL_TRANSMITTERDACTRIM_CONSTRUCTOR_START
        }

        /// <summary>
        /// Implementation of method.
        /// </summary>
        public override void DoExecute()
        {
            #region API_SDK_METHODIMPL_TRANSMITTERDACTRIM_EXECUTE_START

            string message;

            // pvID._loopCurrent identifies the parameter that every step here reads and writes, in
            // the try block and in the catch.
            PVID pvID = new PVID();

            // Drives both trim loops: 1 repeats the meter entry, 0 moves on. It is set on every
            // pass, so the 20 mA loop never acts on the value left by the 4 mA loop.
            int again = 0;


            Get_dictionary_string("remove_loop_from_auto", out message);
            ACKNOWLEDGE(message);

            AddAbortMethod("ReturnToNormal");

            Get_dictionary_string("connect_reference_meter", out message);
            ACKNOWLEDGE(message);

            Get_dictionary_string("setting_fld_dev_4_ma", out message);
            ACKNOWLEDGE(message);

            IParameter set_loop_current = MethodWorkingCopy.ParameterAccess.GetParameter(pvID._loopCurrent);

            // The 4 mA level is put in the parameter before command 40, so that command is sent
            // with it in place.
            set_loop_current.SetProperty(
                (ushort)17,     // ParameterProperty.PARAMETER_VALUES = 17
                (float)4
            );

            // The swap comes before command 40, so from here on LeaveFixedCurrentMode is the
            // registered abort method instead of ReturnToNormal. ReturnToNormal is not added back
            // later in this method.
            AddAbortMethod("LeaveFixedCurrentMode");
            RemoveAbortMethod("ReturnToNormal");

            try
            {
                HartStatus FixedCurrentModeStatus = SendCommand(40, 0); //Enter_4_20_mA_loop
                // A missing status counts as 0 (success); otherwise the status byte is used, so a
                // byte of 16 gives 16 and the abort branch.
                int cmdStatus = FixedCurrentModeStatus.CommandStatus.HasValue ? (int)(byte)FixedCurrentModeStatus.CommandStatus.Value : 0;
                if (cmdStatus != 0)
                {
                    Get_dictionary_string("abort_last_error", out message);
                    Display_response_status(40, cmdStatus);
                    DELAY(2, message);
                    // Abort leaves through the catch below, so neither trim point is run.
                    Abort();
                }
                else // Enter_4_20_mA_loop resp cmd successfully!Prompt í4mAí
                {
                    do
                    {
                        Get_dictionary_string("enter_meter_value", out message);
                        // The operator's meter reading replaces the 4 in set_loop_current just
                        // before command 45 is sent.
                        BuiltInExecutor.RunGetParameterVarValue(set_loop_current, message);

                        HartStatus SetLoopCurrentTo4ResponseStatus = SendCommand(45, 0); //Set_Loop_Current_To_4_mA;
                        // Puts 4 back after command 45, so the parameter holds the target level
                        // again if the loop repeats.
                        set_loop_current.SetProperty(
                            (ushort)17,     // ParameterProperty.PARAMETER_VALUES = 17
                            (float)4
                        );

                        int responseCode = SetLoopCurrentTo4ResponseStatus.CommandStatus.HasValue ? (int)(byte)SetLoopCurrentTo4ResponseStatus.CommandStatus.Value : 0;
                        // Status 3 or 4 shows the device text and sets again to 1, so the operator
                        // enters a fresh reading without being asked the yes/no question.
                        if (responseCode == 3 || responseCode == 4)
                        {
                            Display_response_status(45, responseCode);
                            again = 1;
                        }
                        else
                        {
                            if (responseCode != 0)
                            {
                                // Any other nonzero status ends the trim: status text, a 2-second
                                // abort notice, then Abort.
                                Display_response_status(45, responseCode);
                                Get_dictionary_string("abort_last_error", out message);
                                DELAY(2, message);
                                Abort();
                                return;
                            }
                            else
                            {
                                Get_dictionary_string("MC_Equal_4_mA", out message);

                                string yes_no;
                                Get_dictionary_string("yes_no", out yes_no);
                                // Index 0 (Yes, the meter shows the level) ends the loop; index 1
                                // (No) sets again to 1 and repeats the entry.
                                again = SELECT_FROM_LIST(message, yes_no, 0);
                            }
                        }

                    } while (again == 1);//again

                    Get_dictionary_string("setting_fld_dev_20_ma", out message);
                    ACKNOWLEDGE(message);

                    // The 20 mA point starts like the 4 mA one: the level goes into the parameter,
                    // then command 40 is sent again with it.
                    set_loop_current = MethodWorkingCopy.ParameterAccess.GetParameter(pvID._loopCurrent);
                    set_loop_current.SetProperty(
                        (ushort)17,     // ParameterProperty.PARAMETER_VALUES = 17
                        (float)20
                    );

                    FixedCurrentModeStatus = SendCommand(40, 0); //Enter_4_20_mA_loop
                    cmdStatus = FixedCurrentModeStatus.CommandStatus.HasValue ? (int)(byte)FixedCurrentModeStatus.CommandStatus.Value : 0;
                    if (cmdStatus != 0)
                    {
                        Display_response_status(40, cmdStatus);
                        Get_dictionary_string("abort_last_error", out message);
                        DELAY(2, message);
                        Abort();
                        return;
                    }
                    else // Enter_4_20_mA_loop resp cmd successfully! Prompt 20mA 
                    {
                        do
                        {
                            Get_dictionary_string("enter_meter_value", out message);
                            BuiltInExecutor.RunGetParameterVarValue(set_loop_current, message);
                            // Same order as at 4 mA: the entered reading is in the parameter when
                            // command 46 is sent, and 20 is written back afterwards.
                            HartStatus SetLoopCurrentTo20ResponseStatus = SendCommand(46, 0); //Set_Loop_Current_To_20_mA;
                            set_loop_current.SetProperty(
                                (ushort)17,     // ParameterProperty.PARAMETER_VALUES = 17
                                (float)20
                            );

                            int responseCode = SetLoopCurrentTo20ResponseStatus.CommandStatus.HasValue ? (int)(byte)SetLoopCurrentTo20ResponseStatus.CommandStatus.Value : 0;
                            // Status 3 or 4 repeats the 20 mA entry exactly as in the 4 mA loop.
                            if (responseCode == 3 || responseCode == 4)
                            {
                                Display_response_status(46, responseCode);
                                again = 1;
                            }
                            else
                            {
                                if (responseCode != 0)
                                {
                                    Display_response_status(46, responseCode);
                                    Get_dictionary_string("abort_last_error", out message);
                                    DELAY(2, message);
                                    Abort();
                                    return;
                                }
                                else
                                {
                                    Get_dictionary_string("MC_Equal_20_mA", out message);

                                    string yes_no;
                                    Get_dictionary_string("yes_no", out yes_no);
                                    // Yes (0) completes the 20 mA point and leaves the loop.
                                    again = SELECT_FROM_LIST(message, yes_no, 0);
                                }
                            }
                        } while (again == 1);
                    }
                    // The normal end of a completed trim. Like every other exit it passes through
                    // the catch, which resets the current.
                    Abort();


                }
            }
            catch (Exception ex)
            {
                // On every path into this block, including a successful trim, 0 is written to the
                // loop-current parameter before command 40 is sent once more.
                set_loop_current.SetProperty(
                    (ushort)17,     // ParameterProperty.PARAMETER_VALUES = 17
                    (float)0
                );
                // If this command fails too, its code and the abort message are shown as well;
                // the exception is not passed on.
                HartStatus FixedCurrentModeStatus = SendCommand(40, 0); //Enter_4_20_mA_loop
                int cmdStatus = FixedCurrentModeStatus.CommandStatus.HasValue ? (int)(byte)FixedCurrentModeStatus.CommandStatus.Value : 0;
                // The method's own end (Abort) and the user's cancel come here too; only a
                // failure is shown.
                if (!(ex is AbortMethodException) && !(ex is MethodExecutionCancelledException))
                {
                    ACKNOWLEDGE(ex.Message);
                }
                // A failure of this last command 40 shows its status and the abort notice. Abort
                // is then called from inside the catch, so this try does not catch it.
                if (cmdStatus != 0)
                {
                    Display_response_status(40, cmdStatus);
                    Get_dictionary_string("abort_last_error", out message);
                    DELAY(2, message);
                    Abort();
                }
            }

            #endregion API_SDK_METHODIMPL_TRANSMITTERDACTRIM_EXECUTE_START
        }
    }
}
