/*
 * Lets the user write register values one after another. It acknowledges a prompt, registers
 * ReturnToNormal as an abort method and sends command 136 with 26; when operation_mode holds 1, it
 * clears it, sends command 137 with 26 and adds ReturnToNormalOperationMode ahead of
 * ReturnToNormal. A selection loop then asks for an address and a type option, and the type option
 * picks the value parameter that is prompted for and the command and argument that are sent. After
 * each command a non-zero status shows the response, waits 2 seconds and calls Abort; a zero
 * status shows a success text with the value read back.
 */
using System;
using System.Globalization;
using Fdt.Communication.Hart;
using Fdt.Datatypes;
using Dalsavio.MC0310.Dtm.ParameterExposure.Methods.BuiltIns;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// Keeps no fields; every prompt, command and parameter access goes through calls on this or
    /// base.
    /// </summary>
    class WriteMultipleRegisters : HartMethodBase
    {
        internal WriteMultipleRegisters(string name, DeviceModelBase deviceModel, System.Globalization.CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
			: base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
		}
		/// <summary>
		/// Entries are joined with ';', the separator BuiltInExecutor.RunSelectFromList splits on,
		/// so the write text is index 0 and the exit text index 1. A ';' inside either text would
		/// add an entry and shift the exit index.
		/// </summary>
		private string GetSelectionEntries()
		{
			string first;
			this.Get_dictionary_string("GuiTR_WriteMultipleRegisters", out first);
			string second;
			this.Get_dictionary_string("exit", out second);
			string result = first + ";" + second;
			return result;
		}
		public override void DoExecute()
		{
			string value;
			// value is reused for every dictionary text in this method and is overwritten by each
			// lookup.
			this.Get_dictionary_string("remove_loop_from_auto", out value);
			this.ACKNOWLEDGE(value);
			base.AddAbortMethod("ReturnToNormal");
            int selection;
            // The command is sent before operation_mode is read, but its status is checked only
            // after that read.
            HartStatus hartStatu = base.SendCommand(136, 26);
			IParameter parameter = base.MethodWorkingCopy.ParameterAccess.GetParameter("operation_mode");
		    byte property;
		    // Property 17 of operation_mode is read once as a byte. Only the value 1 enters the
		    // block that sends command 137; any other value skips it.
		    property = parameter.GetProperty<byte>( 17);
		    int was0;
		    // A response without a command status counts as 0, that is success. Every command in
		    // this method uses the same rule, so only a present non-zero status leads to the error
		    // path.
		    if (hartStatu.CommandStatus.HasValue)
		        was0 = (byte)hartStatu.CommandStatus;
		    else
		        was0 = 0;
			int item = was0;
			// A non-zero status, for example 5, shows the response for command 136 with that
			// status, waits 2 seconds on the abort_last_error text, then calls Abort.
			if (item != 0)
			{
				this.Display_response_status(136, item);
				this.Get_dictionary_string("abort_last_error", out value);
				this.DELAY(2, value);
				this.Abort();
			}
			if (property == 1)
			{
				// The working-copy value is cleared to 0 before command 137 is sent with 26.
				parameter.SetProperty<byte>( 17, 0);
				hartStatu = base.SendCommand(137, 26);
			    int was1;
			    if (hartStatu.CommandStatus.HasValue)
			        was1 = (byte)hartStatu.CommandStatus;
			    else
			        was1 = 0;
				item = was1;
				if (item != 0)
				{
					this.Display_response_status(137, item);
					this.Get_dictionary_string("abort_last_error", out value);
					this.DELAY(2, value);
					this.Abort();
				}
				// ReturnToNormal is removed and added again after ReturnToNormalOperationMode, so
				// in the registration order it now follows the new abort method instead of coming
				// before it.
				base.RemoveAbortMethod("ReturnToNormal");
				base.AddAbortMethod("ReturnToNormalOperationMode");
				base.AddAbortMethod("ReturnToNormal");
				// The 2-second delay shows the waiting text after command 137 has passed its
				// status check and before the first selection prompt.
				this.Get_dictionary_string("MC_waiting_change_normal_operation_mode_to_configeration_mode", out value);
				this.DELAY(2, value);
			}
			// The loop has no break or return, so control leaves it only when a call inside it
			// does not return normally; each pass handles one write.
			while (true)
			{
				this.Get_dictionary_string("set_the", out value);
				string selectionEntries = this.GetSelectionEntries();
				// Index 0 is the write entry built by GetSelectionEntries, also given as the
				// default choice. Index 1, the exit entry, or any other index calls Abort.
				selection = this.SELECT_FROM_LIST(value, selectionEntries, 0);
				if (selection != 0)
				{
					this.Abort();
				}
				else
				{
					IParameter parameter1 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_address");
					// Each input parameter is cleared to 0 in the working copy before the user is
					// prompted for it, so a value left from the previous pass is replaced before
					// the prompt.
					parameter1.SetProperty<ushort>( 17, 0);
					this.GET_DEV_VAR_VALUE("MC_registers_address", "registers_address");
					IParameter parameter2 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_type_option");
					parameter2.SetProperty<ushort>(17, 0);
					this.GET_DEV_VAR_VALUE("MC_registers_type_option", "registers_type_option");
					// The type option picks the branch. 1 and 2 use registers_char_value with
					// command 144 and argument 2 or 3. 3 and 4 use registers_unsigned_char_value
					// with 144 and 4 or 5. 5 to 6 use short with 144 and 0, and 7 to 8 use
					// unsigned short with 144 and 1. 9 to 12 use long with 142 and 1, 13 to 16 use
					// unsigned long with 142 and 2, and 17 to 20 use float with 142 and 0.
					ushort property1 = parameter2.GetProperty<ushort>(17);
					if (property1 == 1)
					{
						IParameter parameter3 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_char_value");
						// The value parameter is cleared the same way before its prompt. The char
						// and unsigned char parameters are each shared by two type options, which
						// differ only in the command argument.
						parameter3.SetProperty<byte>(17, 0);
						this.GET_DEV_VAR_VALUE("value", "registers_char_value");
						hartStatu = base.SendCommand(144, 2);
					    int was2;
					    if (hartStatu.CommandStatus.HasValue)
					        was2 = (byte)hartStatu.CommandStatus;
					    else
					        was2 = 0;
						item = was2;
						if (item != 0)
						{
							this.Display_response_status(144, item);
							this.Get_dictionary_string("abort_last_error", out value);
							this.DELAY(2, value);
							this.Abort();
						}
						else
						{
							// The parameter is fetched again after the command and property 17 is
							// read back; that read-back value is what the success text shows.
							parameter3 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_char_value");
							byte readBackValue = parameter3.GetProperty<byte>(17);
							this.Get_dictionary_string("MC_write_holding_registers_success", out value);
							string valueCaption = string.Empty;
							this.Get_dictionary_string("MC_char_value_colon", out valueCaption);
							// The %{1} placeholder in the caption is replaced by the read-back
							// number, and the caption is appended to the success text. With 42
							// read back, %{1} becomes 42 and one combined string is displayed.
							value = value + valueCaption.Replace("%{1}", readBackValue.ToString());
							this.Display(value);
						}
					}
					else if (property1 == 2)
					{
						IParameter parameter4 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_char_value");
						parameter4.SetProperty<byte>( 17, 0);
						this.GET_DEV_VAR_VALUE("value", "registers_char_value");
						hartStatu = base.SendCommand(144, 3);
					    int was3;
					    if (hartStatu.CommandStatus.HasValue)
					        was3 = (byte)hartStatu.CommandStatus;
					    else
					        was3 = 0;
						item = was3;
						if (item != 0)
						{
							this.Display_response_status(144, item);
							this.Get_dictionary_string("abort_last_error", out value);
							this.DELAY(2, value);
							this.Abort();
						}
						else
						{
							parameter4 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_char_value");
							byte readBackValue = parameter4.GetProperty<byte>( 17);
							this.Get_dictionary_string("MC_write_holding_registers_success", out value);
							string valueCaption = string.Empty;
							this.Get_dictionary_string("MC_char_value_colon", out valueCaption);
							value = value + valueCaption.Replace("%{1}", readBackValue.ToString());
							this.Display(value);
						}
					}
					else if (property1 == 3)
					{
						IParameter parameter5 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_unsigned_char_value");
						parameter5.SetProperty<byte>( 17, 0);
						this.GET_DEV_VAR_VALUE("value", "registers_unsigned_char_value");
						hartStatu = base.SendCommand(144, 4);
					    int was4;
					    if (hartStatu.CommandStatus.HasValue)
					        was4 = (byte)hartStatu.CommandStatus;
					    else
					        was4 = 0;
						item = was4;
						if (item != 0)
						{
							this.Display_response_status(144, item);
							this.Get_dictionary_string("abort_last_error", out value);
							this.DELAY(2, value);
							this.Abort();
						}
						else
						{
							parameter5 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_unsigned_char_value");
							byte readBackValue = parameter5.GetProperty<byte>( 17);
							this.Get_dictionary_string("MC_write_holding_registers_success", out value);
							string valueCaption = string.Empty;
							this.Get_dictionary_string("MC_char_value_colon", out valueCaption);
							value = value + valueCaption.Replace("%{1}", readBackValue.ToString());
							this.Display(value);
						}
					}
					else if (property1 == 4)
					{
						IParameter parameter6 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_unsigned_char_value");
						parameter6.SetProperty<byte>( 17, 0);
						this.GET_DEV_VAR_VALUE("value", "registers_unsigned_char_value");
						hartStatu = base.SendCommand(144, 5);
					    int was5;
					    if (hartStatu.CommandStatus.HasValue)
					        was5 = (byte)hartStatu.CommandStatus;
					    else
					        was5 = 0;
						item = was5;
						if (item != 0)
						{
							this.Display_response_status(144, item);
							this.Get_dictionary_string("abort_last_error", out value);
							this.DELAY(2, value);
							this.Abort();
						}
						else
						{
							parameter6 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_unsigned_char_value");
							byte readBackValue = parameter6.GetProperty<byte>( 17);
							this.Get_dictionary_string("MC_write_holding_registers_success", out value);
							string valueCaption = string.Empty;
							this.Get_dictionary_string("MC_char_value_colon", out valueCaption);
							value = value + valueCaption.Replace("%{1}", readBackValue.ToString());
							this.Display(value);
						}
					}
					else if (property1 >= 5 && property1 <= 6)
					{
						// Short and unsigned short values both use the MC_short_value_colon
						// caption, while types 9 to 16 share MC_long_value_colon.
						IParameter parameter7 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_short_value");
						parameter7.SetProperty<short>( 17, 0);
						this.GET_DEV_VAR_VALUE("value", "registers_short_value");
						hartStatu = base.SendCommand(144, 0);
					    int was6;
					    if (hartStatu.CommandStatus.HasValue)
					        was6 = (byte)hartStatu.CommandStatus;
					    else
					        was6 = 0;
						item = was6;
						if (item != 0)
						{
							this.Display_response_status(144, item);
							this.Get_dictionary_string("abort_last_error", out value);
							this.DELAY(2, value);
							this.Abort();
						}
						else
						{
							parameter7 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_short_value");
							short readBackValue = parameter7.GetProperty<short>( 17);
							this.Get_dictionary_string("MC_write_holding_registers_success", out value);
							string valueCaption = string.Empty;
							this.Get_dictionary_string("MC_short_value_colon", out valueCaption);
							value = value + valueCaption.Replace("%{1}", readBackValue.ToString());
							this.Display(value);
						}
					}
					else if (property1 >= 7 && property1 <= 8)
					{
						IParameter parameter8 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_unsigned_short_value");
						parameter8.SetProperty<ushort>( 17, 0);
						this.GET_DEV_VAR_VALUE("value", "registers_unsigned_short_value");
						hartStatu = base.SendCommand(144, 1);
					    int was7;
					    if (hartStatu.CommandStatus.HasValue)
					        was7 = (byte)hartStatu.CommandStatus;
					    else
					        was7 = 0;
						item = was7;
						if (item != 0)
						{
							this.Display_response_status(144, item);
							this.Get_dictionary_string("abort_last_error", out value);
							this.DELAY(2, value);
							this.Abort();
						}
						else
						{
							parameter8 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_unsigned_short_value");
							ushort readBackValue = parameter8.GetProperty<ushort>( 17);
							this.Get_dictionary_string("MC_write_holding_registers_success", out value);
							string valueCaption = string.Empty;
							this.Get_dictionary_string("MC_short_value_colon", out valueCaption);
							value = value + valueCaption.Replace("%{1}", readBackValue.ToString());
							this.Display(value);
						}
					}
					else if (property1 >= 9 && property1 <= 12)
					{
						IParameter parameter9 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_long_value");
						parameter9.SetProperty<long>( 17, 0L);
						this.GET_DEV_VAR_VALUE("value", "registers_long_value");
						hartStatu = base.SendCommand(142, 1);
					    int was8;
					    if (hartStatu.CommandStatus.HasValue)
					        was8 = (byte)hartStatu.CommandStatus;
					    else
					        was8 = 0;
						item = was8;
						if (item != 0)
						{
							this.Display_response_status(142, item);
							this.Get_dictionary_string("abort_last_error", out value);
							this.DELAY(2, value);
							this.Abort();
						}
						else
						{
							parameter9 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_long_value");
							long readBackValue = parameter9.GetProperty<long>(17);
							this.Get_dictionary_string("MC_write_holding_registers_success", out value);
							string valueCaption = string.Empty;
							this.Get_dictionary_string("MC_long_value_colon", out valueCaption);
							value = value + valueCaption.Replace("%{1}", readBackValue.ToString());
							this.Display(value);
						}
					}
					else if (property1 >= 13 && property1 <= 16)
					{
						IParameter parameter10 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_unsigned_long_value");
						parameter10.SetProperty<ulong>( 17, 0UL);
						this.GET_DEV_VAR_VALUE("value", "registers_unsigned_long_value");
						hartStatu = base.SendCommand(142, 2);
					    int was9;
					    if (hartStatu.CommandStatus.HasValue)
					        was9 = (byte)hartStatu.CommandStatus;
					    else
					        was9 = 0;
						item = was9;
						if (item != 0)
						{
							this.Display_response_status(142, item);
							this.Get_dictionary_string("abort_last_error", out value);
							this.DELAY(2, value);
							this.Abort();
						}
						else
						{
							parameter10 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_unsigned_long_value");
							ulong readBackValue = parameter10.GetProperty<ulong>( 17);
							this.Get_dictionary_string("MC_write_holding_registers_success", out value);
							string valueCaption = string.Empty;
							this.Get_dictionary_string("MC_long_value_colon", out valueCaption);
							value = value + valueCaption.Replace("%{1}", readBackValue.ToString());
							this.Display(value);
						}
					}
					else if (property1 >= 17 && property1 <= 20)
					{
						// float.ToString() formats with the current culture, so a read-back of 1.5
						// may appear as 1,5 depending on the culture in effect.
						IParameter parameter11 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_float_value");
						parameter11.SetProperty<float>( 17, 0f);
						this.GET_DEV_VAR_VALUE("value", "registers_float_value");
						hartStatu = base.SendCommand(142, 0);
					    int was10;
					    if (hartStatu.CommandStatus.HasValue)
					        was10 = (byte)hartStatu.CommandStatus;
					    else
					        was10 = 0;
						item = was10;
						if (item != 0)
						{
							this.Display_response_status(142, item);
							this.Get_dictionary_string("abort_last_error", out value);
							this.DELAY(2, value);
							this.Abort();
						}
						else
						{
							parameter11 = base.MethodWorkingCopy.ParameterAccess.GetParameter("registers_float_value");
							float readBackValue = parameter11.GetProperty<float>(17);
							this.Get_dictionary_string("MC_write_holding_registers_success", out value);
							string valueCaption = string.Empty;
							this.Get_dictionary_string("MC_float_value_colon", out valueCaption);
							value = value + valueCaption.Replace("%{1}", readBackValue.ToString());
							this.Display(value);
						}
					}
					// Every branch, and a type option of 0 or above 20 that matches none, falls
					// through to here and returns to the selection prompt.
					continue;
				}
			}
		}
	}
}
