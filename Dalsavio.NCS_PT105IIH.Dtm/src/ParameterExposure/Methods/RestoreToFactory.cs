/*
 * Restores factory settings after the user confirms. It writes function code 0x0018 to the online
 * Processor function code parameter and sends device command 188. On a non-zero response it
 * acknowledges a message built from a lookup table and unregisters two abort methods,
 * ReturnToNormal and LeaveFixedCurrentMode. It then shows an abort notice unless the code is 3 or
 * 4. Every path finishes with the return-to-auto prompt and Abort().
 */
using System.Collections.Generic;
using System.Globalization;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Types;
using UniversalCommandVariableID = Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;
using Fdt.Communication.Hart;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods 
{ 
    internal class RestoreToFactory : HartMethodBase { 

        internal RestoreToFactory(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture,IMethodEnvironment methodEnvironment)
      : base(name, deviceModel, currentUiCulture,methodEnvironment)
        {
        }
        public override void DoExecute()
        {
            var PrimaryVariableID = new UniversalCommandVariableID.PVID();

            var loop = new ResourceToken("", "remove_loop_from_auto");
            string loop_str = this.DeviceModel.ResourceProvider.TranslateToken(loop);

            // The loop-removal prompt is acknowledged before the confirmation question, even if
            // the user then declines.
            BuiltInExecutor.RunAcknowledge(loop_str);

            var confirmToken = new ResourceToken("", "MC_restore_to_factory");
            string confirm_str = this.DeviceModel.ResourceProvider.TranslateToken(confirmToken);

            var ynToken = new ResourceToken("", "yes_no");
            string ynRange_str = this.DeviceModel.ResourceProvider.TranslateToken(ynToken);

            int range_select = BuiltInExecutor.RunSelectFromList(confirm_str, ynRange_str, 0);

            IParameter protocolFunctionCodeParam = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter("Processor function code");
            // Guards the removal of the two abort methods so it runs at most once in an execution.
            bool RemoveAbortToken = true;
            // Only list index 0 leads to the device write; other choices go to the closing prompt.
            if (range_select == 0)
            {

                // Stored before command 188 is sent; the value is what sets this method apart from
                // the other command-188 methods.
                protocolFunctionCodeParam.SetProperty<uint>((ushort)ParameterPropertyID.Value, 0x0018); 

                HartStatus commandResult = SendCommand(188);
                // A null status is read as 0 and treated as success.
                byte responseCode = (byte)(commandResult.CommandStatus ?? 0);
                
                if (responseCode != 0)
                {
                    // Only codes 5, 6, 7 and 16 get text. For example, code 6 gives "...occurred,
                    // Field device specific error", and code 2 gives "...occurred, Unknown
                    // response code: 2".
                    Dictionary<int, string> responseCodes = new Dictionary<int, string>
                    {
                        { 5, "Too few data bytes received" },
                        { 6, "Field device specific error" },
                        { 7, "In write protect mode" },
                        { 16, "Access restricted" },

                    };
                    string errorMessage = "restore to factory setting response code error occurred, ";
                    if (responseCodes.ContainsKey(responseCode))
                    {
                        errorMessage += responseCodes[responseCode];
                    }
                    else
                    {
                        errorMessage += $"Unknown response code: {responseCode}";
                    }
                    BuiltInExecutor.RunAcknowledge(errorMessage);
                    if (RemoveAbortToken)
                    {
                        // Runs for any non-zero response, including 3 and 4, and before the
                        // abort-notice decision.
                        RemoveAbortMethod("ReturnToNormal");
                        RemoveAbortMethod("LeaveFixedCurrentMode");
                        RemoveAbortToken = false;
                    }
                    // Codes 3 and 4 skip only the abort notice; the message and the abort-method
                    // removal have already happened.
                    if (responseCode == 3 || responseCode == 4)
                    {
                    }
                    else
                    {
                        var token = new ResourceToken("", "abort_last_error");
                        string ab_toekn = this.DeviceModel.ResourceProvider.TranslateToken(token);
                        BuiltInExecutor.RunAcknowledge(ab_toekn);
                    }
                }
            }
            var return_token = new ResourceToken("", "loop_may_be_returned_to_auto");
            string return_str = this.DeviceModel.ResourceProvider.TranslateToken(return_token); BuiltInExecutor.RunAcknowledge(return_str);
            // Ends the method on every path after the closing prompt.
            Abort();
        }
    
    }
}
