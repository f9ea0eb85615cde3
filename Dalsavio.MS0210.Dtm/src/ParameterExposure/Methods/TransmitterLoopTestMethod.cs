/*
 * Runs an interactive loop test. The operator first acknowledges a translated prompt, then
 * repeatedly picks a loop current level. Each pick is written into the loop current parameter and
 * command 40 is sent; the result is reported either as a response code error or as the current now
 * held. Choice 3 writes 0 mA and ends the loop, and the closing prompt is followed by Abort().
 * Every exception inside the try, that final Abort included, lands in one handler that writes 0 mA
 * and sends command 40 again, so a failure or cancel still ends with 0 mA sent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.MS0210.Dtm.ParameterExposure.Methods.Exceptions;
using AbortMethodException = Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.Exceptions.AbortMethodException;

using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.MS0210.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// Loop test method that sets the transmitter to a fixed loop current.
    /// </summary>
    public class TransmitterLoopTestMethod : HartMethodBase
    {
        /// <summary>
        /// Provides the loop current parameter id (_loopCurrent), which both the prompt loop and
        /// the recovery handler use.
        /// </summary>
        PVID pvID = new PVID();
        /// <summary>
        /// Initializes a new instance of the <see cref="TransmitterLoopTestMethod" /> class.
        /// </summary>
        /// <param name="name">Name of the method.</param>
        /// <param name="deviceModel">The device model instance.</param>
        /// <param name="currentUiCulture">Cultural information of the DTM UI environment to be applied by method implementation.</param>
        /// <param name="methodEnvironment">The method environment.</param>
        public TransmitterLoopTestMethod(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        /// <summary>
        /// Executes the method.
        /// </summary>
        public override void DoExecute()
        {
            #region 获取信息

            // This text is translated once, before the loop; the texts inside the loop are looked
            // up again on every pass.
            string _acknowledgeMessage_remove_loop_from_auto = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken(string.Empty, "remove_loop_from_auto"));

            #endregion


            //移除环路

            BuiltInExecutor.RunAcknowledge(_acknowledgeMessage_remove_loop_from_auto);
            // The try starts after the first prompt, so an exception or cancel during that prompt
            // skips the zero-current recovery; no current has been set at that point.
            try
            {

                bool firstRun = true;
                // Declared outside the do block because the while condition reads the last choice.
                int userChoice = 0;
                do
                {
                    #region 获取信息

                    string _label_choose_loop_current_level = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken(string.Empty, "choose_loop_current_level"));
                    string _choices_4_20_other_end = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken(string.Empty, "choices_4_20_other_end"));//固定电流：4mA ;固定电流：20mA;输入固定电流

                    #endregion

                    // Returns the zero-based index of the picked entry; index 0 is preselected.
                    userChoice = BuiltInExecutor.RunSelectFromList(_label_choose_loop_current_level, _choices_4_20_other_end, 0);

                    //loopCurrent
                    SydaRio.DtmManager.Parameter.Types.IParameter parameter = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(pvID._loopCurrent);

                    // Example: index 1 writes 20f, and index 2 leaves the value to the operator's
                    // entry. Index 3 and any unlisted index write 0, the value that later selects
                    // the leave-fixed-mode message.
                    switch (userChoice)
                    {
                        case 0:
                            parameter.SetProperty((ushort)ParameterPropertyId.Value, 4f);
                            break;
                        case 1:
                            parameter.SetProperty((ushort)ParameterPropertyId.Value, 20f);
                            break;
                        case 2:
                            // The prompt edits the parameter itself; the value entered is read
                            // back after the command succeeds.
                            BuiltInExecutor.RunGetParameterVarValue(parameter);
                            break;
                        case 3:
                        default:
                            parameter.SetProperty((ushort)ParameterPropertyId.Value, 0f);
                            break;
                    }

                    // Runs on the first pass only, after the first current has been written; later
                    // passes skip the removal.
                    if (firstRun)
                    {
                        RemoveAbortMethod("ReturnToNormal");
                        RemoveAbortMethod("LeaveFixedCurrentMode");
                        firstRun = false;
                    }

                    // 0x28 is 40 decimal, the command number the error text below names; it is
                    // sent after the parameter write on every pass.
                    var data = SendCommand(0x28, 0x00);

                    // A missing status counts as 0, which is treated as success.
                    var responseStatus = (byte)(data.CommandStatus ?? 0);

                    if (responseStatus != 0)
                    {
                        // Known codes give a fixed English text that is not translated; any other
                        // code, say 9, gives "Undefined Response Code: 9".
                        Dictionary<int, string> responseCodes = new Dictionary<int, string> { { 3, "Passed Parameter Too Large" }, { 4, "Passed Parameter Too Small" }, { 5, "Too Few Data Bytes Received" }, { 6, "Device-Specific Command Error" }, { 7, "In Write Protect Mode" }, { 11, "Loop Current Not Active" }, { 16, "Access Restricted" }, { 32, "Busy" } };
                        var m = "Command 40 Response Code Error Occurred, ";
                        if (responseCodes.ContainsKey(responseStatus))
                        {
                            m += $"{responseCodes[responseStatus]}";
                        }
                        else
                            m += $"Undefined Response Code: {responseStatus}";

                        // After an error the loop still continues while the choice is below 3, so
                        // the operator can pick again.
                        BuiltInExecutor.RunAcknowledge(m);
                    }
                    else
                    {

                        // For choice 2 this is the operator's own entry, so that value decides
                        // which message follows.
                        float loopCurrent = parameter.GetProperty<float>((ushort)ParameterPropertyId.Value);
                        // Exactly 0, whether written by choice 3 or entered by the operator, is
                        // reported as leaving fixed current mode.
                        if (loopCurrent == 0)
                        {
                            string _leave_fixed_current_mode = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken(string.Empty, "MC_leave_fixed_mode"));
                            BuiltInExecutor.RunAcknowledge(_leave_fixed_current_mode);
                        }
                        else
                        {
                            string _currentLoopCurrent = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken(string.Empty, "MC_fixed_current"));
                            // Example: 20 becomes the translated prefix followed by "20mA";
                            // ToString uses the current culture, so 4.5 may print with a comma.
                            string msg = _currentLoopCurrent + loopCurrent.ToString() + "mA";
                            BuiltInExecutor.RunAcknowledge(msg);
                        }
                    }
                } while (userChoice < 3);
                // Reached once a choice of 3 or more has been processed.
                string _acknowledgeMessage_loop_may_be_returned_to_auto = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken(string.Empty, "loop_may_be_returned_to_auto"));
                BuiltInExecutor.RunAcknowledge(_acknowledgeMessage_loop_may_be_returned_to_auto);
                // Ends the method through the handler below, which again writes 0 mA and sends
                // command 40 before returning.
                Abort();

            }
            catch (Exception ex)
            {
                // The recovery path writes 0 mA and sends command 40 itself; the operator is not
                // shown the loop-to-auto prompt.
                SydaRio.DtmManager.Parameter.Types.IParameter parameter = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(pvID._loopCurrent);
                // Written here no matter which choice was active when the exception came.
                parameter.SetProperty((ushort)ParameterPropertyId.Value, 0f);

                var data = SendCommand(0x28, 0x00);

                // Same rule as in the loop: a missing status counts as success and shows nothing.
                var responseStatus = (byte)(data.CommandStatus ?? 0);

                if (responseStatus != 0)
                {
                    // An error message is shown if the recovery command fails.
                    Dictionary<int, string> responseCodes = new Dictionary<int, string> { { 3, "Passed Parameter Too Large" }, { 4, "Passed Parameter Too Small" }, { 5, "Too Few Data Bytes Received" }, { 6, "Device-Specific Command Error" }, { 7, "In Write Protect Mode" }, { 11, "Loop Current Not Active" }, { 16, "Access Restricted" }, { 32, "Busy" } };
                    var m = "Command 40 Response Code Error Occurred, ";
                    if (responseCodes.ContainsKey(responseStatus))
                    {
                        m += $"{responseCodes[responseStatus]}";
                    }
                    else
                        m += $"Undefined Response Code: {responseStatus}";

                    BuiltInExecutor.RunAcknowledge(m);
                }
                // The method's own end (Abort) and the user's cancel come here too; only a
                // failure is shown.
                if (!(ex is AbortMethodException) && !(ex is MethodExecutionCancelledException))
                {
                    // Shown after the recovery command and its possible error message, so a
                    // failure can give two prompts in a row.
                    BuiltInExecutor.RunAcknowledge(ex.Message);
                }
            }
        }
    }
}
