/*
 * Reads one holding-register value from the device over HART on each pass of a prompt loop and
 * shows it to the user. DoExecute first asks the user to take the loop out of automatic control
 * and registers ReturnToNormal as an abort method. It then reads the operation mode with command
 * 136; if the device reports burst mode, it writes normal mode with 137 and registers
 * ReturnToNormalOperationMode ahead of ReturnToNormal. Each pass offers the two entries built by
 * GetSelectionEntries, asks for a register address and a type option, maps that option to command
 * 141 or 143 with a sub-value, and shows the typed working-copy parameter that the response
 * filled, with a localized label. A nonzero command status is shown and followed by Abort.
 */
using System;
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
    /// Keeps no fields of its own; everything it reads or changes lives in the MethodWorkingCopy
    /// parameters and in the list of registered abort methods.
    /// </summary>
    class ReadHoldingRegisters : HartMethodBase
    {
        /// <summary>
        /// Passes every argument to HartMethodBase unchanged and adds no setup of its own.
        /// </summary>
        internal ReadHoldingRegisters(string name, DeviceModelBase deviceModel,
                          CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        /// <summary>
        /// Builds the entries for SELECT_FROM_LIST as "read entry;exit", so index 0 is the read
        /// action and index 1 is exit.
        /// </summary>
        private string GetSelectionEntries()
        {
            string message = "";
            // This lookup runs on each call, and DoExecute calls it once per loop pass, so the
            // list text is fetched again every time the prompt is shown.
            Get_dictionary_string("GuiTR_ReadHoldingRegisters", out message);
            string message_exit = "";
            Get_dictionary_string("exit", out message_exit);
            string selectionEntries = message + ";" + message_exit;
            return selectionEntries;
        }

        // Method body
        public override void DoExecute()
        {
            // Holds whichever localized text was looked up last and is reused for the prompt, the
            // error and the result messages alike.
            string message = "";
            // The acknowledge prompt comes before any command is sent, so the user confirms before
            // the device's mode can be changed.
            Get_dictionary_string("remove_loop_from_auto", out message); // Remove the loop from automatic control .\n\n Press OK.”
            ACKNOWLEDGE(message);

            // Registered before the first command, so ReturnToNormal is already on the abort list
            // when the read with 136 is checked.
            AddAbortMethod("ReturnToNormal");
            // Declared outside the loop because every pass assigns them again.
            string message_string, message_exit_string;
            int select_list;

            #region Station master

            // Reused for every command response; each SendCommand call overwrites it before its
            // CommandStatus is checked.
            HartStatus result = null;
            // Keeps the operation_mode parameter object, so the same object is read here and set
            // to 0 before the write with 137.
            IParameter result_value;

            #endregion

            #region Burst mode Off
            // Reads the operation mode first, so operation_mode below reflects the device's
            // answer.
            result = SendCommand(136, 26);
            result_value = MethodWorkingCopy.ParameterAccess.GetParameter("operation_mode");
            // Read as a byte; only the value 1 triggers the write below, so 0 or any other value
            // skips the burst handling.
            byte operation_mode = result_value.GetProperty<byte>(AttributeNames.DeviceValueAttribute);

            // A response without a command status counts as 0, which is treated as success.
            int statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

            if (statues_response != 0)
            {
                // Shows the status under command number 136, so the user can tell which request
                // failed before the abort text appears.
                Display_response_status(136, statues_response);
                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                // DELAY shows the abort text for two seconds before Abort is called.
                DELAY(2, message);   //Abort! Error!
                Abort();
            }

            // Burst mode is switched off only when the device reports 1. In normal mode (0), no
            // write is sent and the abort methods are left unchanged.
            if (operation_mode == 1)    // enum 0：normal 1：burst
            {
                // Sets the working copy to normal (0) before the write, so command 137 sends the
                // new mode.
                result_value.SetProperty(AttributeNames.DeviceValueAttribute, (byte)0);
                // Uses the same second argument, 26, as the read with 136.
                result = SendCommand(137, 26);

                statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                if (statues_response != 0)
                {
                    // Reports the status under 137 rather than 136, so the failing write is the
                    // one named.
                    Display_response_status(137, statues_response);
                    Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                    DELAY(2, message);   //Abort! Error!
                    Abort();
                }

                // ReturnToNormal is removed and added again so that it is registered after
                // ReturnToNormalOperationMode.
                RemoveAbortMethod("ReturnToNormal");
                // ReturnToNormalOperationMode is added only on this path, so it is registered only
                // when this method has itself changed the mode.
                AddAbortMethod("ReturnToNormalOperationMode");
                AddAbortMethod("ReturnToNormal");
                Get_dictionary_string("MC_waiting_change_normal_operation_mode_to_configeration_mode", out message);   //waiting for change normal operation mode to configeration mode
                // Waits two seconds for the mode change before reading.
                DELAY(2, message);   //waiting for change normal operation mode to configeration mode
            }

            #endregion

            // Repeats the address and type prompt on every pass; only a choice other than index 0
            // leaves through Abort.
            do
            {
                // The prompt text is looked up again on every pass, together with the list
                // entries.
                Get_dictionary_string("set_the", out message);// Set the device address and variable type
                message_string = message;
                message_exit_string = GetSelectionEntries();
                select_list = SELECT_FROM_LIST(message_string, message_exit_string, 0);

                // select_list is the index into the two entries from GetSelectionEntries: 0 runs
                // the read and any other value goes to default.
                switch (select_list)
                {
                    case 0://Change variable type 
                        // The address and type option are reset to 0 before each prompt, so a pass
                        // never reuses the previous selection.
                        IParameter registers_address_paramenter = MethodWorkingCopy.ParameterAccess.GetParameter("registers_address");
                        registers_address_paramenter.SetProperty<ushort>(AttributeNames.DeviceValueAttribute, 0);
                        // GET_DEV_VAR_VALUE prompts with the MC_registers_address text and stores
                        // the user's entry in registers_address in the working copy.
                        GET_DEV_VAR_VALUE("MC_registers_address", "registers_address");

                        IParameter registers_type_option_paramenter = MethodWorkingCopy.ParameterAccess.GetParameter("registers_type_option");
                        registers_type_option_paramenter.SetProperty<ushort>(AttributeNames.DeviceValueAttribute, 0);
                        // The option the user enters is read back from this same parameter object
                        // right after this prompt.
                        GET_DEV_VAR_VALUE("MC_registers_type_option", "registers_type_option");

                        // The type option selects the command and its sub-value. Options 1..4 use
                        // 143 with 2..5; 5..6 use 143 with 0; 7..8 use 143 with 1; 9..12 use 141
                        // with 1; 13..16 use 141 with 2; 17..20 use 141 with 0. A value of 0 or
                        // above 20 matches no branch, so nothing is sent and the prompt repeats.
                        ushort type_option = registers_type_option_paramenter.GetProperty<ushort>(AttributeNames.DeviceValueAttribute);

                        // Options 1 and 2 send different sub-values but both show
                        // registers_char_value as a byte.
                        if (type_option == 1)
                        {
                            // For example, option 1 sends 143 with 2 and, on status 0, shows
                            // registers_char_value.
                            result = SendCommand(143, 2);

                            statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                            if (statues_response != 0)
                            {
                                Display_response_status(143, statues_response);
                                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                                DELAY(2, message);   //Abort! Error!
                                Abort();
                            }
                            else
                            {
                                IParameter value = MethodWorkingCopy.ParameterAccess.GetParameter("registers_char_value");
                                // Read as a byte, so the number written into the message lies in
                                // 0..255.
                                byte display_value = value.GetProperty<byte>(AttributeNames.DeviceValueAttribute);

                                Get_dictionary_string("MC_read_holding_registers_success", out message);
                                string read_holding_registers_succeess;
                                Get_dictionary_string("MC_char_value_colon", out read_holding_registers_succeess);
                                // The label text carries a "%{1}" placeholder that is replaced
                                // with the value in decimal. If the placeholder is missing, the
                                // number does not appear.
                                message += read_holding_registers_succeess.Replace("%{1}", display_value.ToString());

                                // Display runs only on status 0; the failing branch shows the
                                // status and the abort text instead.
                                Display(message);
                            }
                        }
                        else if (type_option == 2)
                        {
                            // Option 2 differs from option 1 only in the sub-value 3; it reads and
                            // labels the same parameter.
                            result = SendCommand(143, 3);

                            statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                            if (statues_response != 0)
                            {
                                Display_response_status(143, statues_response);
                                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                                DELAY(2, message);   //Abort! Error!
                                Abort();
                            }
                            else
                            {
                                IParameter value = MethodWorkingCopy.ParameterAccess.GetParameter("registers_char_value");
                                byte display_value = value.GetProperty<byte>(AttributeNames.DeviceValueAttribute);

                                Get_dictionary_string("MC_read_holding_registers_success", out message);
                                string read_holding_registers_succeess;
                                Get_dictionary_string("MC_char_value_colon", out read_holding_registers_succeess);
                                message += read_holding_registers_succeess.Replace("%{1}", display_value.ToString());

                                Display(message);
                            }
                        }
                        else if (type_option == 3)
                        {
                            // Options 3 and 4 read registers_unsigned_char_value but reuse the
                            // MC_char_value_colon label of options 1 and 2.
                            result = SendCommand(143, 4);

                            statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                            if (statues_response != 0)
                            {
                                Display_response_status(143, statues_response);
                                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                                DELAY(2, message);   //Abort! Error!
                                Abort();
                            }
                            else
                            {
                                IParameter value = MethodWorkingCopy.ParameterAccess.GetParameter("registers_unsigned_char_value");
                                byte display_value = value.GetProperty<byte>(AttributeNames.DeviceValueAttribute);

                                Get_dictionary_string("MC_read_holding_registers_success", out message);
                                string read_holding_registers_succeess;
                                Get_dictionary_string("MC_char_value_colon", out read_holding_registers_succeess);
                                message += read_holding_registers_succeess.Replace("%{1}", display_value.ToString());

                                Display(message);
                            }
                        }
                        else if (type_option == 4)
                        {
                            // Option 4 sends sub-value 5 and otherwise repeats option 3.
                            result = SendCommand(143, 5);

                            statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                            if (statues_response != 0)
                            {
                                Display_response_status(143, statues_response);
                                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                                DELAY(2, message);   //Abort! Error!
                                Abort();
                            }
                            else
                            {
                                IParameter value = MethodWorkingCopy.ParameterAccess.GetParameter("registers_unsigned_char_value");
                                byte display_value = value.GetProperty<byte>(AttributeNames.DeviceValueAttribute);

                                Get_dictionary_string("MC_read_holding_registers_success", out message);
                                string read_holding_registers_succeess;
                                Get_dictionary_string("MC_char_value_colon", out read_holding_registers_succeess);
                                message += read_holding_registers_succeess.Replace("%{1}", display_value.ToString());

                                Display(message);
                            }
                        }
                        else if (type_option >= 5 && type_option <= 6)
                        {
                            // Options 5 and 6 both send 143 with 0 and show registers_short_value
                            // as a signed 16-bit number, so a negative value prints with a minus
                            // sign.
                            result = SendCommand(143, 0);

                            statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                            if (statues_response != 0)
                            {
                                Display_response_status(143, statues_response);
                                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                                DELAY(2, message);   //Abort! Error!
                                Abort();
                            }
                            else
                            {
                                IParameter value = MethodWorkingCopy.ParameterAccess.GetParameter("registers_short_value");
                                short display_value = value.GetProperty<short>(AttributeNames.DeviceValueAttribute);

                                Get_dictionary_string("MC_read_holding_registers_success", out message);
                                string read_holding_registers_succeess;
                                Get_dictionary_string("MC_short_value_colon", out read_holding_registers_succeess);
                                // Switches to the MC_short_value_colon label, which options 7 and
                                // 8 also use.
                                message += read_holding_registers_succeess.Replace("%{1}", display_value.ToString());

                                Display(message);
                            }
                        }
                        else if (type_option >= 7 && type_option <= 8)
                        {
                            // Options 7 and 8 send 143 with 1 and read
                            // registers_unsigned_short_value, so they share the short label but
                            // show values from 0 to 65535.
                            result = SendCommand(143, 1);

                            statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                            if (statues_response != 0)
                            {
                                Display_response_status(143, statues_response);
                                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                                DELAY(2, message);   //Abort! Error!
                                Abort();
                            }
                            else
                            {
                                IParameter value = MethodWorkingCopy.ParameterAccess.GetParameter("registers_unsigned_short_value");
                                ushort display_value = value.GetProperty<ushort>(AttributeNames.DeviceValueAttribute);

                                Get_dictionary_string("MC_read_holding_registers_success", out message);
                                string read_holding_registers_succeess;
                                Get_dictionary_string("MC_short_value_colon", out read_holding_registers_succeess);
                                message += read_holding_registers_succeess.Replace("%{1}", display_value.ToString());

                                Display(message);
                            }
                        }
                        else if (type_option >= 9 && type_option <= 12)
                        {
                            // From option 9 upward the command changes to 141; options 9..12 read
                            // registers_long_value as a signed 64-bit long.
                            result = SendCommand(141, 1);

                            statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                            if (statues_response != 0)
                            {
                                Display_response_status(141, statues_response);
                                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                                DELAY(2, message);   //Abort! Error!
                                Abort();
                            }
                            else
                            {
                                IParameter value = MethodWorkingCopy.ParameterAccess.GetParameter("registers_long_value");
                                // GetProperty<long> reads the value as a 64-bit signed integer
                                // before it is turned into text.
                                long display_value = value.GetProperty<long>(AttributeNames.DeviceValueAttribute);

                                Get_dictionary_string("MC_read_holding_registers_success", out message);
                                string read_holding_registers_succeess;
                                Get_dictionary_string("MC_long_value_colon", out read_holding_registers_succeess);
                                message += read_holding_registers_succeess.Replace("%{1}", display_value.ToString());

                                Display(message);
                            }
                        }
                        else if (type_option >= 13 && type_option <= 16)
                        {
                            // Options 13..16 send 141 with 2 and read
                            // registers_unsigned_long_value as ulong, with the same long label as
                            // options 9..12.
                            result = SendCommand(141, 2);

                            statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                            if (statues_response != 0)
                            {
                                Display_response_status(141, statues_response);
                                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                                DELAY(2, message);   //Abort! Error!
                                Abort();
                            }
                            else
                            {
                                IParameter value = MethodWorkingCopy.ParameterAccess.GetParameter("registers_unsigned_long_value");
                                ulong display_value = value.GetProperty<ulong>(AttributeNames.DeviceValueAttribute);

                                Get_dictionary_string("MC_read_holding_registers_success", out message);
                                string read_holding_registers_succeess;
                                Get_dictionary_string("MC_long_value_colon", out read_holding_registers_succeess);
                                message += read_holding_registers_succeess.Replace("%{1}", display_value.ToString());

                                Display(message);
                            }
                        }
                        else if (type_option >= 17 && type_option <= 20)
                        {
                            // Options 17..20 send 141 with 0 and read registers_float_value.
                            result = SendCommand(141, 0);

                            statues_response = result.CommandStatus == null ? 0 : (byte)result.CommandStatus;

                            if (statues_response != 0)
                            {
                                Display_response_status(141, statues_response);
                                Get_dictionary_string("abort_last_error", out message);   //Abort! Error!
                                DELAY(2, message);   //Abort! Error!
                                Abort();
                            }
                            else
                            {
                                IParameter value = MethodWorkingCopy.ParameterAccess.GetParameter("registers_float_value");
                                float display_value = value.GetProperty<float>(AttributeNames.DeviceValueAttribute);

                                Get_dictionary_string("MC_read_holding_registers_success", out message);
                                string read_holding_registers_succeess;
                                Get_dictionary_string("MC_float_value_colon", out read_holding_registers_succeess);
                                // float.ToString follows the current culture, so the decimal
                                // separator in the shown text depends on the user's settings, for
                                // example 1.5 may appear as 1,5.
                                message += read_holding_registers_succeess.Replace("%{1}", display_value.ToString());

                                Display(message);
                            }
                        }

                        // Unless Abort ends the method, break leaves the switch and the loop shows
                        // the prompt again; an option of 0 or above 20 lands here without sending
                        // any command.
                        break;
                    // Any choice other than the read entry, including exit, goes to Abort.
                    default:
                        Abort();

                        break;
                }

            }
            while (true);
        }


    }
}
