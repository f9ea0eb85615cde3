/*
 * Reads a block of coil values from the device and shows them to the user through dialogs.
 * DoExecute first asks the user to take the loop off automatic control, registers ReturnToNormal
 * as an abort method, and sends command 136 to read the operation mode. If that mode is 1 (burst),
 * it sets it to 0, sends command 137 and registers ReturnToNormalOperationMode as well. It then
 * loops on a two-entry menu built by GetSelectionEntries: entry 0 prompts for coil_address and
 * coil_length, sends command 138 with an argument chosen from the length and displays the matching
 * coil_value parameter. Any other choice calls Abort and returns, and a nonzero command status
 * shows the status and calls Abort.
 */
using System.Globalization;
using Fdt.Communication.Hart;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using System.Xml.Serialization;


namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// Holds no state of its own; the command, dialog, dictionary and abort helpers called below
    /// come through HartMethodBase.
    /// </summary>
    class ReadCoils : HartMethodBase
    {
        /// <summary>
        /// Passes every argument to HartMethodBase unchanged and adds no setup.
        /// </summary>
        internal ReadCoils(string name, DeviceModelBase deviceModel,
                          CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        /// <summary>
        /// Joins two localized texts with ';' so the read entry gets index 0 and the exit entry
        /// index 1, which is how the switch in DoExecute tells them apart; a new entry here also
        /// needs a case there, since every index other than 0 falls to the aborting default.
        /// </summary>
        private string GetSelectionEntries()
        {
            string message = "";
            Get_dictionary_string("GuiTR_ReadCoils", out message);  //Discrete outputs (Coils)
            string message_exit = "";
            Get_dictionary_string("exit", out message_exit);
            string selectionEntries = message + ";" + message_exit;
            return selectionEntries;
        }

        // Method body
        public override void DoExecute()
        {
            string message = "";
            // The user acknowledges this before any command is sent, because the method may go on
            // to change the device's operation mode.
            Get_dictionary_string("remove_loop_from_auto", out message); // Remove the loop from automatic control .\n\n Press OK.”
            ACKNOWLEDGE(message);

            // Registered before the first command so it is in place for every Abort call that
            // follows.
            AddAbortMethod("ReturnToNormal");
            string message_string, message_exit_string;
            int select_list;

            #region Station master

            // Reused for every command response in the method; only its CommandStatus is read.
            HartStatus result = null;
            IParameter result_value;

            #endregion

            #region Burst mode Off
            // operation_mode is read from the method's working copy after command 136 returns and
            // before its status is checked.
            result = SendCommand(136, 26);
            result_value = MethodWorkingCopy.ParameterAccess.GetParameter("operation_mode");
            byte operation_mode = result_value.GetProperty<byte>(AttributeNames.DeviceValueAttribute);

            // A null CommandStatus is treated as 0, so only a present, nonzero status takes the
            // error path.
            int statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

            if (statues_response != 0)
            {
                // The failing command number and status are shown, then the abort text is passed
                // to DELAY with 2 before Abort is called.
                Display_response_status(136, statues_response);
                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                DELAY(2, message);   //Abort! Error!
                Abort();
            }

            // Only burst mode (1) is changed: the working-copy value is set to 0 before command
            // 137 is sent, and in normal mode (0) command 137 is never sent.
            if (operation_mode == 1)    // enum 0：normal 1：burst
            {
                result_value.SetProperty(AttributeNames.DeviceValueAttribute, (byte)0);
                result = SendCommand(137, 26);

                statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                if (statues_response != 0)
                {
                    Display_response_status(137, statues_response);
                    Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                    DELAY(2, message);   //Abort! Error!
                    Abort();
                }

                // ReturnToNormal is removed and added again after ReturnToNormalOperationMode, so
                // in registration order the mode restore comes first; this reordering happens only
                // when the mode was switched from burst.
                RemoveAbortMethod("ReturnToNormal");
                AddAbortMethod("ReturnToNormalOperationMode");
                AddAbortMethod("ReturnToNormal");
                Get_dictionary_string("MC_waiting_change_normal_operation_mode_to_configeration_mode", out message);   //waiting for change normal operation mode to configeration mode
                DELAY(2, message);   //waiting for change normal operation mode to configeration mode
            }

            #endregion


            // The loop has no exit condition of its own; it shows the menu again after each read
            // or out-of-range message, and its only return is in the default case.
            do
            {
                Get_dictionary_string("set_the", out message);// Set the device address and variable type
                message_string = message;
                message_exit_string = GetSelectionEntries();
                // Gets back the index of the chosen entry from the ';'-separated list.
                select_list = SELECT_FROM_LIST(message_string, message_exit_string, 0);

                switch (select_list)
                {
                    case 0://Change variable type 0： coil,
                        // coil_address is reset to 0 and coil_length to 1 before each prompt, so
                        // every round starts from these values rather than the previous round's
                        // input.
                        IParameter coil_address_paramenter = MethodWorkingCopy.ParameterAccess.GetParameter("coil_address");
                        coil_address_paramenter.SetProperty<ushort>(AttributeNames.DeviceValueAttribute, 0);
                        GET_DEV_VAR_VALUE("MC_registers_address", "coil_address");

                        IParameter length_paramenter = MethodWorkingCopy.ParameterAccess.GetParameter("coil_length");
                        length_paramenter.SetProperty<ushort>(AttributeNames.DeviceValueAttribute, 1);
                        GET_DEV_VAR_VALUE("length_classification", "coil_length");

                        // The entered length picks the branch: below 9 sends 138 with 0 and reads
                        // coil_value_1 as a byte, below 17 uses 1 and coil_value_2 as ushort,
                        // below 25 uses 2 and coil_value_3 as uint, and below 33 uses 3 and
                        // coil_value_4 as uint. For example, a length of 12 fails the first test
                        // and passes the second, so argument 1 is sent; a length of 0 takes the
                        // first branch.
                        ushort length = length_paramenter.GetProperty<ushort>(AttributeNames.DeviceValueAttribute);

                        if (length < 9)
                        {
                            result = SendCommand(138, 0);

                            statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                            if (statues_response != 0)
                            {
                                Display_response_status(138, statues_response);
                                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                                DELAY(2, message);   //Abort! Error!
                                Abort();
                            }
                            else
                            {
                                // The value is taken from the working copy only after command 138
                                // reports status 0.
                                IParameter value = MethodWorkingCopy.ParameterAccess.GetParameter("coil_value_1");
                                byte display_value = value.GetProperty<byte>(AttributeNames.DeviceValueAttribute);

                                Get_dictionary_string("MC_read_coils_success", out message);
                                string read_coils_succeess;
                                Get_dictionary_string("MC_Coil_Status_colon", out read_coils_succeess);              
                                // The text is the success message, then the status label, then the
                                // number in decimal with no separator; a byte of 5 ends the
                                // message with the label followed by "5".
                                message += read_coils_succeess + display_value;

                                Display(message);
                            }
                        }
                        else if (length < 17)
                        {
                            result = SendCommand(138, 1);

                            statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                            if (statues_response != 0)
                            {
                                Display_response_status(138, statues_response);
                                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                                DELAY(2, message);   //Abort! Error!
                                Abort();
                            }
                            else
                            {
                                // Same flow as the first branch, but coil_value_2 is read as a
                                // ushort, so values up to 65535 appear.
                                IParameter value = MethodWorkingCopy.ParameterAccess.GetParameter("coil_value_2");
                                ushort display_value = value.GetProperty<ushort>(AttributeNames.DeviceValueAttribute);

                                Get_dictionary_string("MC_read_coils_success", out message);
                                string read_coils_succeess;
                                Get_dictionary_string("MC_Coil_Status_colon", out read_coils_succeess);
                                message += read_coils_succeess + display_value;

                                Display(message);
                            }
                        }
                        else if (length < 25)
                        {
                            result = SendCommand(138, 2);

                            statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                            if (statues_response != 0)
                            {
                                Display_response_status(138, statues_response);
                                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                                DELAY(2, message);   //Abort! Error!
                                Abort();
                            }
                            else
                            {
                                IParameter value = MethodWorkingCopy.ParameterAccess.GetParameter("coil_value_3");
                                // Read as uint, so the full 32-bit value is shown.
                                uint display_value = value.GetProperty<uint>(AttributeNames.DeviceValueAttribute);

                                Get_dictionary_string("MC_read_coils_success", out message);
                                string read_coils_succeess;
                                Get_dictionary_string("MC_Coil_Status_colon", out read_coils_succeess);
                                message += read_coils_succeess + display_value;

                                Display(message);
                            }
                        }
                        else if (length < 33)
                        {
                            result = SendCommand(138, 3);

                            statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                            if (statues_response != 0)
                            {
                                Display_response_status(138, statues_response);
                                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                                DELAY(2, message);   //Abort! Error!
                                Abort();
                            }
                            else
                            {
                                IParameter value = MethodWorkingCopy.ParameterAccess.GetParameter("coil_value_4");
                                // Read as uint like coil_value_3, even though argument 3 is sent.
                                uint display_value = value.GetProperty<uint>(AttributeNames.DeviceValueAttribute);

                                Get_dictionary_string("MC_read_coils_success", out message);
                                string read_coils_succeess;
                                Get_dictionary_string("MC_Coil_Status_colon", out read_coils_succeess);
                                message += read_coils_succeess + display_value;

                                Display(message);
                            }
                        }
                        else
                        {
                            // A length of 33 or more sends no command; the message is shown and
                            // the loop returns to the menu.
                            Get_dictionary_string("MC_length_out_of_range", out message);
                            DELAY(2, message);
                        }


                        break;
                    // Covers index 1 (exit) and any other index SELECT_FROM_LIST may return; after
                    // Abort the return ends DoExecute.
                    default:
                        Abort();

                        return;
                }

            }
            while (true);
        }


    }
}
