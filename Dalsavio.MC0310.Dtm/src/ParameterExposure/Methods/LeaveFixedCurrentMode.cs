/*
 * Leaves fixed-current mode. It sets property 17 of the loop current parameter in the method's
 * working copy to 0, then repeats a three-second delay message and HART command 40 until the
 * returned command status is zero. Each nonzero status is shown through Display_response_status,
 * and a final acknowledge message follows.
 */
using System.Globalization;
using Fdt.Communication.Hart;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
	internal class LeaveFixedCurrentMode : HartMethodBase
	{
		internal LeaveFixedCurrentMode(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
			: base(name, deviceModel, currentUiCulture, methodEnvironment)
		{
		}

		public override void DoExecute()
		{
			int status;
			string message;

			IParameter loopCurrent = MethodWorkingCopy.ParameterAccess.GetParameter(new Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID.PVID()._loopCurrent);
			((IPropertyAccessor)loopCurrent).SetProperty<float>(17, 0f);

			do
			{
				Get_dictionary_string("return_fld_dev_to_orig_otpt", out message);
				DELAY(3, message);

				HartStatus hartStatus = SendCommand(40);
				// If there is no command status, it counts as 0 and ends the loop. No retry limit
				// is set, so the loop keeps going as long as the device returns a nonzero status.
				status = hartStatus.CommandStatus.HasValue ? (byte)hartStatus.CommandStatus.Value : 0;
				if (status != 0)
				{
					Display_response_status(40, status);
				}
			} while (status != 0);

			Get_dictionary_string("loop_may_be_returned_to_auto", out message);
			ACKNOWLEDGE(message);
		}
	}
}
