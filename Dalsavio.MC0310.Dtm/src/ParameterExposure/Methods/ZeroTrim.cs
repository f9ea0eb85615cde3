/*
 * Runs an interactive zero trim. After acknowledge prompts and registering ReturnToNormal as an
 * abort method, each attempt asks for zero input, waits 3 seconds, sends command 43 with 0 and
 * inspects the returned status. Status 9 or 10 offers a retry, any other non-zero status shows an
 * error and calls Abort, and zero shows the success text for 3 seconds before Abort.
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
    class ZeroTrim : HartMethodBase
	{
		internal ZeroTrim(string name, DeviceModelBase deviceModel, System.Globalization.CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
			: base(name, deviceModel, currentUiCulture, methodEnvironment)
		{
		}
		public override void DoExecute()
		{
			string value;
			string text;
			int tryAgain = 0;
			this.Get_dictionary_string("remove_loop_from_auto", out value);
			this.ACKNOWLEDGE(value);
			base.AddAbortMethod("ReturnToNormal");
			this.Get_dictionary_string("this_will_affect_snsr_cal", out value);
			this.ACKNOWLEDGE(value);
			do
			{
				this.Get_dictionary_string("apply_0_input_to_snsr", out value);
				this.ACKNOWLEDGE(value);
				this.Get_dictionary_string("snsr_input_stabilizing", out value);
				this.DELAY(3, value);
				// A response without a command status counts as 0, so it follows the success path.
				HartStatus hartStatu = base.SendCommand(43, 0);
			    int was0;
			    if (hartStatu.CommandStatus.HasValue)
			        was0 = (byte)hartStatu.CommandStatus;
			    else
			        was0 = 0;
				int item = was0;
				if (item != 0)
				{
					this.Display_response_status(43, item);
					// 9 and 10 are the only non-zero codes that skip the error delay and Abort and
					// go on to the retry prompt; any other, for example 3, aborts after showing
					// its response.
					if (item != 9 && item != 10)
					{
						this.Get_dictionary_string("abort_last_error", out text);
						this.DELAY(2, text);
						this.Abort();
					}
					this.Get_dictionary_string("zero_the_input_and_try_again", out value);
					this.Get_dictionary_string("yes_no", out text);
					// tryAgain stays 0 unless this prompt runs. Index 0 (yes) repeats the zero attempt and
					// any other index ends the loop.
					tryAgain = this.SELECT_FROM_LIST(value, text, 0) == 0 ? 1 : 0;
				}
				else
				{
					this.Get_dictionary_string("snsr_zero_succeeded", out value);
					this.DELAY(3, value);
					this.Abort();
				}
			}
			while (tryAgain != 0);
			this.Abort();
		}
	}
}
