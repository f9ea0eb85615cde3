/*
 * Runs a guided single-coil write against a HART device through the method framework. After an
 * acknowledgement prompt it sends command 136 and reads operation_mode from the working copy. If
 * that value is 1, it clears the mode, sends command 137 and registers an extra abort method. A
 * selection loop then repeats the address and value prompts and sends command 140 until the user
 * picks exit. Every command's status is checked the same way: a nonzero status shows the response,
 * waits two seconds and calls Abort.
 */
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
    /// Same entry, mode switch and abort-method handling as the register write. Each pass prompts
    /// for an address and a coil value and sends command 140.
    /// </summary>
    class WriteSingleCoil : HartMethodBase
	{
		internal WriteSingleCoil(string name, DeviceModelBase deviceModel, System.Globalization.CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
			: base(name, deviceModel, currentUiCulture, methodEnvironment)
		{
		}
		/// <summary>
		/// Builds the SELECT_FROM_LIST entries joined by ';'. Index 0 is the write entry and index
		/// 1 is exit, and DoExecute treats any nonzero index as exit.
		/// </summary>
		private string GetSelectionEntries()
		{
			string first;
			this.Get_dictionary_string("GuiTR_WriteSingleCoil", out first);
			string second;
			this.Get_dictionary_string("exit", out second);
			string result = first + ";" + second;
			return result;
		}
		public override void DoExecute()
		{
			string value;
			this.Get_dictionary_string("remove_loop_from_auto", out value);
			this.ACKNOWLEDGE(value);
			// Registered before the first command is sent, so ReturnToNormal is already in place
			// for any Abort that follows.
			base.AddAbortMethod("ReturnToNormal");
            int selection;

            HartStatus hartStatu = base.SendCommand(136, 26);
			IParameter parameter = base.MethodWorkingCopy.ParameterAccess.GetParameter("operation_mode");
		    byte property;
		    // Read after command 136 has been sent. This cached value decides whether the mode
		    // change below runs.
		    property = parameter.GetProperty<byte>( 17);

            // A missing CommandStatus counts as 0, which means success. For example, a status of 5
            // sets item to 5 and takes the abort path.
            int was0;
            if (hartStatu.CommandStatus.HasValue)
		        was0 = (byte) hartStatu.CommandStatus;
		    else
		        was0 = 0;
			int item = was0;
			if (item != 0)
			{
				this.Display_response_status(136, item);
				this.Get_dictionary_string("abort_last_error", out value);
				this.DELAY(2, value);
				this.Abort();
			}
			if (property == 1)
			{
				// The working copy is cleared before command 137 is sent.
				parameter.SetProperty<byte>( 17, 0);
				hartStatu = base.SendCommand(137, 26);

                int was1;
	            if (hartStatu.CommandStatus.HasValue)
	                was1 = (byte) hartStatu.CommandStatus;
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
				// Removing and re-adding ReturnToNormal puts it after ReturnToNormalOperationMode
				// in registration order. The mode restore is registered only when the mode was
				// actually changed here.
				base.RemoveAbortMethod("ReturnToNormal");
				base.AddAbortMethod("ReturnToNormalOperationMode");
				base.AddAbortMethod("ReturnToNormal");
				this.Get_dictionary_string("MC_waiting_change_normal_operation_mode_to_configeration_mode", out value);
				this.DELAY(2, value);
			}
			while (true)
			{
				this.Get_dictionary_string("set_the", out value);
				string selectionEntries = this.GetSelectionEntries();
				selection = this.SELECT_FROM_LIST(value, selectionEntries, 0);
				// Returns right after Abort, so the loop ends here on exit.
				if (selection != 0)
				{
					this.Abort();
					return;
				}
				else
				{
					IParameter parameter1 = base.MethodWorkingCopy.ParameterAccess.GetParameter("coil_address");
					// Both values are reset to 0 before their prompts, so nothing carries over
					// from an earlier pass. The address prompt reuses the register-address label.
					parameter1.SetProperty<ushort>( 17, 0);
					this.GET_DEV_VAR_VALUE("MC_registers_address", "coil_address");
					IParameter parameter2 = base.MethodWorkingCopy.ParameterAccess.GetParameter("coils_write");
					parameter2.SetProperty<ushort>( 17, 0);
					this.GET_DEV_VAR_VALUE("MC_coils_write", "coils_write");
					// Sent only after both prompts have filled coil_address and coils_write for
					// this pass.
					hartStatu = base.SendCommand(140, 0);
				    int was2;
				    if (hartStatu.CommandStatus.HasValue)
				        was2 = (byte)hartStatu.CommandStatus;
				    else
				        was2 = 0;
					item = was2;
					if (item != 0)
					{
						this.Display_response_status(140, item);
						this.Get_dictionary_string("abort_last_error", out value);
						this.DELAY(2, value);
						this.Abort();
					}
					else
					{
						ushort num2 = parameter1.GetProperty<ushort>( 17);
						ushort property1 = parameter2.GetProperty<ushort>( 17);
						this.Get_dictionary_string("MC_write_single_coil_success", out value);
						// The success text has no placeholder; the written address and value are
						// not shown.
						this.Display(value);
						// Control goes back to the selection prompt, so another coil can be
						// written in the same session.
						continue;
					}
				}
			}
		}
	}
}
