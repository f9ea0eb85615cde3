/*
 * Base class for HART device methods that sends numbered HART commands, runs user-interface
 * built-ins and turns text keys into translated messages. SendCommand finds the bus mapping model
 * for the first active protocol and builds a command executor over DeviceModel and the method's
 * working copy. The dialog helpers pass their calls to the BuiltInExecutor inherited from
 * MethodBase. Display_response_status translates a fixed set of keys and shows the matching text
 * for a nonzero command status in an acknowledge dialog.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Fdt;
using Fdt.Communication.Hart;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
	public class HartMethodBase : MethodWithParameters
	{
		internal HartMethodBase(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
			: base(name, deviceModel, currentUiCulture, methodEnvironment)
		{
			IgnoreResponseCode = false;
		}

		/// <summary>
		/// Read by SendCommand on each call and passed to the executor, so set it before sending a
		/// command whose response code should be skipped.
		/// </summary>
		public bool IgnoreResponseCode { get; set; }

		/// <summary>
		/// Only the first entry of ActiveProtocols is used; an empty list makes First throw
		/// InvalidOperationException. A new executor is created for every command, and the
		/// HartStatus it fills through its out argument is returned as it stands.
		/// </summary>
		protected HartStatus SendCommand(byte commandNumber, byte transactionId = 0)
		{
			Guid protocolId = DeviceModel.NetworkData.ActiveProtocols.First().ProtocolId;
			var busMappingModel = DeviceModel.GetBusMappingModel(protocolId) as Communication.BusMappingModel;
			var commandExecutor = busMappingModel.CreateHartCommandExecutor(DeviceModel, MethodWorkingCopy);

			HartStatus hartStatus;
			commandExecutor.Execute(commandNumber, transactionId, IgnoreResponseCode, out hartStatus);

			return hartStatus;
		}

		/// <summary>
		/// Returns through the out parameter whatever TranslateToken yields for the token built
		/// from the given key.
		/// </summary>
		protected void Get_dictionary_string(string TextResources, out string str)
		{
			SydaRio.DtmManager.Globalization.ResourceToken resToken = new SydaRio.DtmManager.Globalization.ResourceToken("", TextResources);
			str = DeviceModel.ResourceProvider.TranslateToken(resToken);
		}

		protected void ACKNOWLEDGE(string acknowledgeMessage)
		{
			BuiltInExecutor.RunAcknowledge(acknowledgeMessage);
		}

		protected void DELAY(int displaySeconds, string displayMessage)
		{
			BuiltInExecutor.RunDelay(displaySeconds, displayMessage);
		}

		protected void Display(string displayMessage)
		{
			BuiltInExecutor.RunDisplay(displayMessage);
		}

		/// <summary>
		/// The message key is translated first, and the parameter is then looked up in the method's
		/// working copy by its id.
		/// </summary>
		protected void GET_DEV_VAR_VALUE(string displayMessage, string parameterId)
		{
			string message;
			Get_dictionary_string(displayMessage, out message);

			IParameter parameter = MethodWorkingCopy.ParameterAccess.GetParameter(parameterId);

			//Get the newer value
			BuiltInExecutor.RunGetParameterVarValue(parameter, message);
		}

		protected int SELECT_FROM_LIST(string label, string options, int defaultChoice = 0)
		{
			return BuiltInExecutor.RunSelectFromList(label, options, defaultChoice);
		}

		/// <summary>
		/// All eleven keys are translated on every call, even though at most two of the results are
		/// used in the message.
		/// </summary>
		protected void Display_response_status(int cmd, int status)
		{
			string invalid_selection;
			Get_dictionary_string("invalid_selection", out invalid_selection);
			string passed_parameter_too_large;
			Get_dictionary_string("passed_parameter_too_large", out passed_parameter_too_large);
			string passed_parameter_too_small;
			Get_dictionary_string("passed_parameter_too_small", out passed_parameter_too_small);
			string too_few_data_bytes_recieved;
			Get_dictionary_string("too_few_data_bytes_recieved", out too_few_data_bytes_recieved);
			string xmtr_specific_command_error;
			Get_dictionary_string("xmtr_specific_command_error", out xmtr_specific_command_error);
			string in_write_protect_mode;
			Get_dictionary_string("in_write_protect_mode", out in_write_protect_mode);
			string in_multidrop_mode;
			Get_dictionary_string("in_multidrop_mode", out in_multidrop_mode);
			string access_restricted;
			Get_dictionary_string("access_restricted", out access_restricted);
			string busy;
			Get_dictionary_string("busy", out busy);
			string response_code;
			Get_dictionary_string("response_code", out response_code);
			string unknown;
			Get_dictionary_string("unknown", out unknown);

			// Codes not in this map, such as 0x01 or 0x08, fall through to the translated
			// "unknown" text.
			Dictionary<int, string> gy = new Dictionary<int, string>
			{
				{ 0x02, invalid_selection            },  // Invalid Selection
				{ 0x03, passed_parameter_too_large   },  // Passed Parameter Too Large
				{ 0x04, passed_parameter_too_small   },  // Passed Parameter Too Small
				{ 0x05, too_few_data_bytes_recieved  },  // Too Few Data Bytes Recieved
				{ 0x06, xmtr_specific_command_error  },  // Tansmitter Specific Command Error
				{ 0x07, in_write_protect_mode        },  // In Write Protect Mode
				{ 0x0b, in_multidrop_mode            },  // In Multidrop Mode
				{ 0x10, access_restricted            },  // Access Restricted
				{ 0x20, busy                         },  // Busy
			};

			// The status is written in decimal, so 0x0b shows as 11 and 0x20 as 32. For example,
			// cmd 40 with status 7 gives "CMD40", then the response_code text, then " : 7, " and
			// the write-protect text.
			string message = "CMD" + cmd.ToString() + response_code + " : ";
			if (gy.ContainsKey(status))
			{
				message = message + status.ToString() + ", " + gy[status];
			}
			else
			{
				message = message + status.ToString() + ", " + unknown;
			}

			ACKNOWLEDGE(message);
		}
	}
}
