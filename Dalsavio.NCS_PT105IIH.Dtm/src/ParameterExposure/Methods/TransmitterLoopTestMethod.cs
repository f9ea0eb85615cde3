/*
 * Runs an interactive loop test on the loop current parameter. After a first warning, each pass
 * asks the user to pick a level. The pass then writes 4, 20 or 0 to that parameter's property
 * 0X11, or asks the user for a value, and sends HART command 40. It then reports either the
 * command's response code or the current read back from the parameter. Passes repeat while the
 * choice index is below 3. After the loop ends, a closing message is shown and Abort is called.
 */
using Fdt.Communication.Hart;

using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;

using System.Collections.Generic;
using System.Globalization;

using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods
{
    public  class TransmitterLoopTestMethod: HartMethodBase
    {
        /// <summary>
        /// Supplies the id of the loop current parameter, which is looked up again on every pass.
        /// </summary>
        PVID pvID = new PVID();

        public TransmitterLoopTestMethod(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {

        }

        /// <summary>
        /// Runs this method.
        /// </summary>
        public override void DoExecute()
        {
            ResourceToken removeLoopFromAutoMessage = new ResourceToken("", "remove_loop_from_auto");
            string removeLoopFromAuto = DeviceModel.ResourceProvider.TranslateToken(removeLoopFromAutoMessage);
            BuiltInExecutor.RunAcknowledge(removeLoopFromAuto);//断开回路连接并注意
            bool flag = true;
            int selectChoice = 0;
            do
            {
                ResourceToken chooseLoopCurrentLevelMessage = new ResourceToken("", "choose_loop_current_level");
                string chooseLoopCurrentLevel = DeviceModel.ResourceProvider.TranslateToken(chooseLoopCurrentLevelMessage);
                ResourceToken choices4_20_OtherEndMessage = new ResourceToken("", "choices_4_20_other_end");
                string choices4_20_OtherEnd = DeviceModel.ResourceProvider.TranslateToken(choices4_20_OtherEndMessage); //4，20，读取对端
                // The choices string is split on ';' by BuiltInExecutor, and the zero-based index
                // of the picked entry drives the switch below. A user cancel throws before this
                // returns.
                selectChoice = BuiltInExecutor.RunSelectFromList(chooseLoopCurrentLevel, choices4_20_OtherEnd, 0);
                IParameter parameter = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(pvID._loopCurrent);
                // Index 0 writes 4.0, index 1 writes 20.0 and index 2 asks the user for the value.
                // Index 3, or any index not listed, writes 0.0; for index 3 and higher this is
                // also the last pass.
                switch (selectChoice)
                {
                    case 0://选择4
                        parameter.SetProperty(0X11, 4.0f);
                        break;
                    case 1://选择20
                        parameter.SetProperty(0X11, 20.0f);
                        break;
                    case 2://读取对端
                        BuiltInExecutor.RunGetParameterVarValue(parameter);
                        break;
                    case 3://退出
                    default:
                        parameter.SetProperty(0X11, 0.0f);
                        break;
                }
                //只执行一次
                if (flag)
                {
                    // This runs only on the first pass, after the first selection and before the
                    // first command 40 is sent.
                    RemoveAbortMethod("ReturnToNormal");
                    RemoveAbortMethod("LeaveFixedCurrentMode");
                    flag = false;
                }

                HartStatus result = SendCommand(40);
                // A response with no command status counts as 0, so it takes the success path and
                // reads the value back.
                byte commandStatus = result.CommandStatus.HasValue ? (byte)result.CommandStatus.Value : (byte)0;
                if (commandStatus != 0)
                {
                    // Codes found in the map add their text to the message, and other codes add
                    // their number. For example, status 7 gives "Command 40 response code error
                    // occurred, In write protect mode", and status 9 gives "... Unknown response
                    // code: 9".
                    Dictionary<int, string> errorMap = new Dictionary<int, string> {
                            { 3, "Value was too high" },
                            { 4, "Value was too low" },
                            { 5, "Too few data bytes received" },
                            { 6, "Field device specific error" },
                            { 7, "In write protect mode" },
                            { 11, "In multidrop mode" },
                            { 16, "Access restricted" },
                            { 32, "Busy" }
                          };
                    string condition = "Command 40 response code error occurred, ";
                    if (errorMap.ContainsKey(commandStatus))
                    {
                        condition += errorMap[commandStatus];
                    }
                    else
                    {
                        condition += $"Unknown response code: {commandStatus}";
                    }
                    BuiltInExecutor.RunAcknowledge(condition);
                    // Codes 3 and 4 show only the condition. Every other error code also shows the
                    // abort_last_error text. Either way the loop goes on, because only the choice
                    // index ends it.
                    if (commandStatus != 3 && commandStatus != 4)
                    {
                        ResourceToken abortLastErrorMessage = new ResourceToken("", "abort_last_error");
                        string abortLastError = DeviceModel.ResourceProvider.TranslateToken(abortLastErrorMessage);
                        BuiltInExecutor.RunAcknowledge(abortLastError);
                    }
                }
                else
                {
                    // The current is read back from the parameter after the command. 0.0 shows the
                    // leave-fixed-mode text. Any other value is appended with "mA", so 4 gives the
                    // MC_fixed_current text followed by "4mA", formatted in the current culture.
                    float value = parameter.GetProperty<float>(0X11);
                    if (value == 0.0f)
                    {
                        ResourceToken mcLeaveFixedMessage = new ResourceToken("", "MC_leave_fixed_mode");
                        string mcLeaveFixed = DeviceModel.ResourceProvider.TranslateToken(mcLeaveFixedMessage);
                        BuiltInExecutor.RunAcknowledge(mcLeaveFixed);
                    }
                    else
                    {
                        ResourceToken mcFixedCurrentMessage = new ResourceToken("", "MC_fixed_current");
                        string mcFixedCurrent = DeviceModel.ResourceProvider.TranslateToken(mcFixedCurrentMessage);
                        string input = mcFixedCurrent + value.ToString() + "mA";
                        BuiltInExecutor.RunAcknowledge(input);
                    }
                }
            } while (selectChoice < 3);
            // Reached only after a pass whose choice index was 3 or more. That final choice has
            // already written 0.0 and sent command 40 before this message.
            ResourceToken loopMayBeReturnedToAutoMessage = new ResourceToken("", "loop_may_be_returned_to_auto");
            string loopMayBeReturnedToAuto = DeviceModel.ResourceProvider.TranslateToken(loopMayBeReturnedToAutoMessage);
            BuiltInExecutor.RunAcknowledge(loopMayBeReturnedToAuto);
            Abort();
        }
    }
}
