/*
 * Sets the online loopCurrent value to 0, then sends HART command 40 behind an acknowledgement
 * prompt until the device answers with response code 0. Each nonzero code is shown to the user,
 * with a text from a small table or as an unknown code, before the next attempt.
 */
using System.Collections.Generic;
using System.Globalization;
using SydaRio.DtmManager.FdtIntegration;
using Dalsavio.NCS_TT306H.Dtm.Resources;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Communication.Hart;
using Dalsavio.NCS_TT306H.Dtm.Communication;
using Fdt.Hart;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods
{
    internal class LeaveFixedCurrentMode : HartMethodBase
    {
        internal LeaveFixedCurrentMode(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment) :
            base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        public override void DoExecute()
        {
            IParameter p = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("loopCurrent");
            // The value is set on the value property of the online dataset parameter. GetParameter
            // returning null here would throw.
            p.SetProperty((ushort)ParameterPropertyId.Value, 0.0f);
            // The initial 0 is never tested; the do-while always sends at least once.
            int errorCode = 0;
            do {
                
                string errorMessage = "Returning fld dev to original output";
                // The prompt must be acknowledged before every send, including each retry.
                BuiltInExecutor.RunAcknowledge(errorMessage);
                // SendCommand refreshes the method working copy before building the request, so
                // the zero written above is in place when command 40's request data is read.
                HartStatus hartStatus = SendCommand(40, 0);
                // A missing command status counts as success. The cast keeps only the low byte, so
                // a status of 0x120 becomes 0x20, i.e. 32.
                errorCode = hartStatus.CommandStatus.HasValue ?  (byte)hartStatus.CommandStatus.Value : 0;
                if (errorCode != 0)
                {
                    // Codes not in this table still repeat the loop; they only get a generic text.
                    Dictionary<int, string> errorResponseCode = new Dictionary<int, string>{
                        { 3, "Value was too high" },
                        { 4, "Value was too low" },
                        { 5, "Too few data bytes received" },
                        { 6, "Field device specific error" },
                        { 7, "In write protect mode" },
                        { 11, "In multidrop mode" },
                        { 16, "Access restricted" },
                        { 32, "Busy" },
                    };
                    string message = "Command 40 response code error occurred, ";
                    if (errorResponseCode.ContainsKey(errorCode))
                    {
                        message += errorResponseCode[errorCode];
                    }
                    else
                    {
                        // For example, code 9 gives "Command 40 response code error occurred,
                        // Unknown response code: 9".
                        message += string.Format("Unknown response code: {0}", errorCode);
                    }
                    // There is no retry limit. The prompt and command repeat until code 0 comes
                    // back or SendCommand throws.
                    BuiltInExecutor.RunAcknowledge(message);
                }
            } while (errorCode != 0);
        }
    }
}
