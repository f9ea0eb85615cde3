/*
 * Defines HART device methods that walk a user through acknowledgment dialogs and device commands:
 * a notice that the loop may be returned to automatic control, a save-as-factory sequence, and
 * sensor 1 calibrations for the RTD0, RTD500, RTD2000, RTD4000, RTD8000 and TC variants. Each
 * method class derives from HartMethodBase and does all its work in DoExecute. It turns resource
 * keys into text through DeviceModel.ResourceProvider, shows that text with BuiltInExecutor,
 * writes parameters in the online dataset and sends device-specific commands with SendCommand. The
 * calibrations share one sequence: write sensor_1_calibrate, send 0x89, wait two seconds, send
 * 0x8A, then read a result parameter. Every method ends by showing the
 * loop_may_be_returned_to_auto message.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Fdt.Communication.Hart;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.Parameter.Types;
using System.Threading;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// Holds the property id that every SetProperty and GetProperty call in these methods passes.
    /// Because of this, each parameter write and each result read here addresses the same property
    /// of the parameter.
    /// </summary>
    internal static class MethodPropertyIds
    {
        /// <summary>
        /// Property id of a parameter's value.
        /// </summary>
        internal const ushort Value = 17;
    }

    /// <summary>
    /// Method that only shows a message. It sends no command and touches no parameter.
    /// </summary>
    internal class ReturnToNormal : HartMethodBase
    {
        /// <summary>
        /// Passes every argument unchanged to HartMethodBase; the class keeps no state of its own.
        /// </summary>
        public ReturnToNormal(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment) { }


        /// <summary>
        /// Looks up the loop_may_be_returned_to_auto text in the device model's resources and
        /// blocks on a single acknowledgment. It ends when the user dismisses that dialog.
        /// </summary>
        public override void DoExecute()
        {
            var reAuto = new ResourceToken("", "loop_may_be_returned_to_auto");
            var reAutoMsg = DeviceModel.ResourceProvider.TranslateToken(reAuto);
            // This is the method's only user-visible effect, so removing it leaves the method
            // doing nothing.
            BuiltInExecutor.RunAcknowledge(reAutoMsg);

        }

    }

    /// <summary>
    /// Asks the user whether to store the current settings as the factory setting. If the first
    /// list entry is chosen, it writes device_reset_code and sends command 0xBC, then reports any
    /// nonzero response code. The closing prompt and Abort run on every path.
    /// </summary>
    internal class SaveAsFactory : HartMethodBase
    {
        /// <summary>
        /// Internal constructor, so only code in this assembly can create the method. It forwards
        /// all arguments to HartMethodBase.
        /// </summary>
        internal SaveAsFactory(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
     : base(name, deviceModel, currentUiCulture, methodEnvironment) { }

        /// <summary>
        /// Execute to start execution of the method
        /// </summary>
        public override void DoExecute()
        {
            var variable = new PVID();

            #region 确认框
            #region 第一个确认框：状态提示
            // The first acknowledgment shows the remove_loop_from_auto text before the user is
            // offered any choice, so the user sees it even when no save follows.
            var backToAuto = new ResourceToken("", "remove_loop_from_auto");
            string titleFirstSelect = DeviceModel.ResourceProvider.TranslateToken(backToAuto);
            BuiltInExecutor.RunAcknowledge(titleFirstSelect);
            #endregion

            #region 第二个： 是否要保存到出厂设置
            // The yes_no text becomes the list content and MC_save_as_factory becomes the dialog
            // title. Both are translated before the dialog opens.
            var options = new ResourceToken("", "yes_no");
            string title = DeviceModel.ResourceProvider.TranslateToken(options);

            var titleToken = new ResourceToken("", "MC_save_as_factory");
            string titleText = DeviceModel.ResourceProvider.TranslateToken(titleToken);


            // Returns the index of the chosen entry; 0 is passed as the third argument. Only a
            // result of 0 leads to the save below, so any other index goes straight to the closing
            // prompt.
            int switchState = BuiltInExecutor.RunSelectFromList(titleText, title, 0);


            #endregion
            #endregion
            // The parameter is fetched on every path, even when the user declines and nothing is
            // written to it.
            IParameter deviceresetcode = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("device_reset_code");
            // Only index 0, the first entry of the translated yes_no list, runs the write and the
            // command.
            if (switchState == 0)
            {

                // Stores 40 in device_reset_code before command 0xBC goes out. Keep this write
                // ahead of SendCommand so the value is already in the dataset when the command is
                // issued.
                deviceresetcode.SetProperty(MethodPropertyIds.Value, (uint)40);
                // 0xBC is command 188, sent with 0x00 as its second argument. Its status alone
                // decides whether an error is reported.
                var command0xBCStatus = SendCommand(0xBC, 0x00);
                // A missing status (null) is taken as 0 and counts as success, so no error dialog
                // is shown in that case.
                byte responseCode = (byte)(command0xBCStatus.CommandStatus ?? 0);
                // Any nonzero code is reported. Zero skips straight to the closing prompt.
                if (responseCode != 0)
                {
                    // Maps four response codes to fixed English texts: 0x05, 0x06, 0x07 and 0x10
                    // (16). The map is rebuilt on each error, and any other code falls to the
                    // unknown branch.
                    var errorMap = new Dictionary<int, string>()
                {
                    { 0x05,"Too few data bytes received"},
                    { 0x06,"Field device specific error"},
                    { 0x07,"In write protect mode"},
                    { 0x10,"Access restricted"}
                };
                    // Fixed English prefix that is not translated. For example, status 7 yields
                    // "save as factory setting response code error occurred, In write protect
                    // mode".
                    string errorText = "save as factory setting response code error occurred, ";

                    if (errorMap.ContainsKey(responseCode))
                    {
                        errorText += errorMap[responseCode];
                    }
                    else
                    {
                        // The code is printed in decimal. For example, status 0x09 appends
                        // "Unknown response code: 9".
                        errorText += $"Unknown response code: {responseCode}";
                    }

                    // The error text is shown first for every nonzero code, including 3 and 4.
                    BuiltInExecutor.RunAcknowledge(errorText);
                    // Codes 3 and 4 are not in the map, so they are reported as unknown and then
                    // skip the abort_last_error prompt. Every other nonzero code shows both
                    // dialogs.
                    if (responseCode != 3 && responseCode != 4)
                    {
                        // Second, translated acknowledgment that follows the raw error text.
                        var abortAuto = new ResourceToken("", "abort_last_error");
                        var abortAutoMsg = DeviceModel.ResourceProvider.TranslateToken(abortAuto);
                        BuiltInExecutor.RunAcknowledge(abortAutoMsg);
                    }
                }
            }
            // Reached on every path: after a successful save, after a reported error, and when the
            // user chose any entry other than the first.
            var reAuto = new ResourceToken("", "loop_may_be_returned_to_auto");
            var reAutoMsg = DeviceModel.ResourceProvider.TranslateToken(reAuto);
            BuiltInExecutor.RunAcknowledge(reAutoMsg);

            // Calls the base Abort after the closing prompt on every path, including a save that
            // succeeded.
            Abort();
        }


    }

    /// <summary>
    /// RTD0 variant of the sensor 1 calibration; its only difference from the other RTD variants is
    /// that it shows the MC_step1_sensor1 prompt. It writes 2 to sensor_1_calibrate, sends 0x89,
    /// waits 2000 ms, and sends 0x8A with 0x04. It then reads sensor_calibrate_result_code4. A
    /// nonzero status from either command or a nonzero result shows MC_rtd_failed; otherwise it
    /// shows MC_rtd_succeed.
    /// </summary>
    internal class Sensor1RTD0CalibrateMethod : HartMethodBase
    {
        /// <summary>
        /// Instantiates a new instance of the class.
        /// </summary>
        /// <param name="name">Method Name.</param>
        /// <param name="deviceModel">Device Model.</param>
        /// <param name="currentUiCulture">Current UI culture.</param>
        /// <param name="methodEnvironment">Method environment.</param>
        public Sensor1RTD0CalibrateMethod(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment) { }

        /// <summary>
        /// Execute to start execution of the method
        /// </summary>
        public override void DoExecute()
        {
            #region 提示信息
            // All texts are translated up front, before any dataset write or command. As a result,
            // no resource lookup happens between the two device commands.
            var reAuto = new ResourceToken("", "loop_may_be_returned_to_auto");
            var reAutoMsg = DeviceModel.ResourceProvider.TranslateToken(reAuto);
            var backToAuto = new ResourceToken("", "remove_loop_from_auto");
            var backToAutoMsg = DeviceModel.ResourceProvider.TranslateToken(backToAuto);
            var step_1_sensor_1 = new ResourceToken("", "MC_step1_sensor1");
            var step_1_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_1_sensor_1);
            var step_2_sensor_1 = new ResourceToken("", "MC_step2_sensor1");
            var step_2_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_2_sensor_1);
            var step_3_sensor_1 = new ResourceToken("", "MC_step3_sensor1");
            var step_3_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_3_sensor_1);
            var step_4_sensor_1 = new ResourceToken("", "MC_step4_sensor1");
            var step_4_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_4_sensor_1);
            var rtd_failed = new ResourceToken("", "MC_rtd_failed");
            var rtd_failed_msg = DeviceModel.ResourceProvider.TranslateToken(rtd_failed);
            var rtd_succeed = new ResourceToken("", "MC_rtd_succeed");
            var rtd_succeed_msg = DeviceModel.ResourceProvider.TranslateToken(rtd_succeed);
            #endregion
            // The parameter written to start the calibration.
            IParameter sensor_1_calibrate = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_1_calibrate");
            // The parameter read only after both commands report status 0; its suffix 4 matches
            // the 0x04 argument of the 0x8A call below.
            IParameter sensor_calibrate_result = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_calibrate_result_code4");
            // The same remove_loop_from_auto acknowledgment opens every calibration variant,
            // before its step prompt.
            BuiltInExecutor.RunAcknowledge(backToAutoMsg);
            // The step prompt is the only dialog that differs among the RTD variants; here it is
            // step 1.
            BuiltInExecutor.RunAcknowledge(step_1_sensor_1_msg);
            
            // Writes 2 before command 0x89 is sent. Every RTD variant writes 2; the TC variant
            // writes 3.
            sensor_1_calibrate.SetProperty(MethodPropertyIds.Value, (uint)2);
            // 0x89 is command 137, which gives the status variable its name.
            var command137Status = SendCommand(0x89, 0x00);
            int responsecommand137;
            // A null status becomes 0, so a missing status is treated as success and the
            // calibration continues.
            if (command137Status.CommandStatus.HasValue)
                responsecommand137 = (byte)command137Status.CommandStatus.Value;
            else
                responsecommand137 = 0;
            // On failure here, no wait, no 0x8A command and no result read take place. The method
            // shows the failure text, then the closing prompt.
            if (responsecommand137 != 0)  //响应码不等于0则是响应错误
            {
                BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                BuiltInExecutor.RunAcknowledge(reAutoMsg);
            }
            else
            {
                // Blocks the executing thread for 2000 ms. The pause is taken only after 0x89
                // succeeded and before 0x8A is sent.
                Thread.Sleep(2000);
                // 0x8A is command 138. It reuses the variable that held the 0x89 status, so that
                // earlier status is no longer available after this line.
                command137Status = SendCommand(0x8A, 0x04);
                int responsecommand138;
                if (command137Status.CommandStatus.HasValue)
                    responsecommand138 = (byte)command137Status.CommandStatus.Value;
                else
                    responsecommand138 = 0;
                // A nonzero status from 0x8A gives the same failure dialogs as a failure of 0x89,
                // so the user cannot tell which command failed.
                if (responsecommand138 != 0)  //响应码不等于0则是响应错误
                {
                    BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                    BuiltInExecutor.RunAcknowledge(reAutoMsg);
                }
                else
                {
                    // Read only after both commands returned 0. Any nonzero result, for example 1,
                    // still counts as failure.
                    UInt32 sensor_calibrate_result4 = sensor_calibrate_result.GetProperty<UInt32>(MethodPropertyIds.Value);
                    if (sensor_calibrate_result4 != 0)
                    {
                        BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                        BuiltInExecutor.RunAcknowledge(reAutoMsg);
                    }
                    else
                    {
                        // Success is shown only when both statuses and the result are all 0. The
                        // closing prompt follows on this path as on every other.
                        BuiltInExecutor.RunAcknowledge(rtd_succeed_msg);
                        BuiltInExecutor.RunAcknowledge(reAutoMsg);
                    }
                }
            }
        }

    }
    
    /// <summary>
    /// RTD2000 variant; it matches the RTD0 sequence except that it shows the MC_step3_sensor1
    /// prompt. It writes 2, sends 0x89 then 0x8A with 0x04, and checks
    /// sensor_calibrate_result_code4.
    /// </summary>
    internal class Sensor1RTD2000CalibrateMethod : HartMethodBase
    {
        /// <summary>
        /// Instantiates a new instance of the class.
        /// </summary>
        /// <param name="name">Method Name.</param>
        /// <param name="deviceModel">Device Model.</param>
        /// <param name="currentUiCulture">Current UI culture.</param>
        /// <param name="methodEnvironment">Method environment.</param>
        public Sensor1RTD2000CalibrateMethod(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment) { }

        /// <summary>
        /// Execute to start execution of the method
        /// </summary>
        public override void DoExecute()
        {
            #region 提示信息
            var reAuto = new ResourceToken("", "loop_may_be_returned_to_auto");
            var reAutoMsg = DeviceModel.ResourceProvider.TranslateToken(reAuto);
            var backToAuto = new ResourceToken("", "remove_loop_from_auto");
            var backToAutoMsg = DeviceModel.ResourceProvider.TranslateToken(backToAuto);
            var step_1_sensor_1 = new ResourceToken("", "MC_step1_sensor1");
            var step_1_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_1_sensor_1);
            var step_2_sensor_1 = new ResourceToken("", "MC_step2_sensor1");
            var step_2_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_2_sensor_1);
            var step_3_sensor_1 = new ResourceToken("", "MC_step3_sensor1");
            var step_3_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_3_sensor_1);
            var step_4_sensor_1 = new ResourceToken("", "MC_step4_sensor1");
            var step_4_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_4_sensor_1);
            var rtd_failed = new ResourceToken("", "MC_rtd_failed");
            var rtd_failed_msg = DeviceModel.ResourceProvider.TranslateToken(rtd_failed);
            var rtd_succeed = new ResourceToken("", "MC_rtd_succeed");
            var rtd_succeed_msg = DeviceModel.ResourceProvider.TranslateToken(rtd_succeed);
            #endregion
            IParameter sensor_1_calibrate = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_1_calibrate");
            IParameter sensor_calibrate_result = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_calibrate_result_code4");
            BuiltInExecutor.RunAcknowledge(backToAutoMsg);
            // Step 3 prompt; this is the only dialog that sets this variant apart from the other
            // RTD methods.
            BuiltInExecutor.RunAcknowledge(step_3_sensor_1_msg);

            sensor_1_calibrate.SetProperty(MethodPropertyIds.Value, (uint)2);
            var command137Status = SendCommand(0x89, 0x00);
            int responsecommand137;
            if (command137Status.CommandStatus.HasValue)
                responsecommand137 = (byte)command137Status.CommandStatus.Value;
            else
                responsecommand137 = 0;
            if (responsecommand137 != 0)  //响应码不等于0则是响应错误
            {
                BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                BuiltInExecutor.RunAcknowledge(reAutoMsg);
            }
            else
            {
                // Same 2000 ms pause, taken only after 0x89 returned status 0.
                Thread.Sleep(2000);
                command137Status = SendCommand(0x8A, 0x04);
                int responsecommand138;
                if (command137Status.CommandStatus.HasValue)
                    responsecommand138 = (byte)command137Status.CommandStatus.Value;
                else
                    responsecommand138 = 0;
                if (responsecommand138 != 0)  //响应码不等于0则是响应错误
                {
                    BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                    BuiltInExecutor.RunAcknowledge(reAutoMsg);
                }
                else
                {
                    // A nonzero value here shows MC_rtd_failed even though both commands
                    // succeeded.
                    UInt32 sensor_calibrate_result4 = sensor_calibrate_result.GetProperty<UInt32>(MethodPropertyIds.Value);
                    if (sensor_calibrate_result4 != 0)
                    {
                        BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                        BuiltInExecutor.RunAcknowledge(reAutoMsg);
                    }
                    else
                    {
                        BuiltInExecutor.RunAcknowledge(rtd_succeed_msg);
                        BuiltInExecutor.RunAcknowledge(reAutoMsg);
                    }
                }
            }
        }

    }

    /// <summary>
    /// RTD4000 variant; it matches the RTD0 sequence except for the MC_step4_sensor1 prompt. Its
    /// command arguments, written value and result parameter are the same.
    /// </summary>
    internal class Sensor1RTD4000CalibrateMethod : HartMethodBase
    {
        /// <summary>
        /// Instantiates a new instance of the class.
        /// </summary>
        /// <param name="name">Method Name.</param>
        /// <param name="deviceModel">Device Model.</param>
        /// <param name="currentUiCulture">Current UI culture.</param>
        /// <param name="methodEnvironment">Method environment.</param>
        public Sensor1RTD4000CalibrateMethod(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment) { }

        /// <summary>
        /// Execute to start execution of the method
        /// </summary>
        public override void DoExecute()
        {
            #region 提示信息
            var reAuto = new ResourceToken("", "loop_may_be_returned_to_auto");
            var reAutoMsg = DeviceModel.ResourceProvider.TranslateToken(reAuto);
            var backToAuto = new ResourceToken("", "remove_loop_from_auto");
            var backToAutoMsg = DeviceModel.ResourceProvider.TranslateToken(backToAuto);
            var step_1_sensor_1 = new ResourceToken("", "MC_step1_sensor1");
            var step_1_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_1_sensor_1);
            var step_2_sensor_1 = new ResourceToken("", "MC_step2_sensor1");
            var step_2_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_2_sensor_1);
            var step_3_sensor_1 = new ResourceToken("", "MC_step3_sensor1");
            var step_3_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_3_sensor_1);
            var step_4_sensor_1 = new ResourceToken("", "MC_step4_sensor1");
            var step_4_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_4_sensor_1);
            var rtd_failed = new ResourceToken("", "MC_rtd_failed");
            var rtd_failed_msg = DeviceModel.ResourceProvider.TranslateToken(rtd_failed);
            var rtd_succeed = new ResourceToken("", "MC_rtd_succeed");
            var rtd_succeed_msg = DeviceModel.ResourceProvider.TranslateToken(rtd_succeed);
            #endregion
            IParameter sensor_1_calibrate = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_1_calibrate");
            IParameter sensor_calibrate_result = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_calibrate_result_code4");
            BuiltInExecutor.RunAcknowledge(backToAutoMsg);
            // Step 4 prompt, shown after the common remove_loop_from_auto acknowledgment and
            // before any device traffic.
            BuiltInExecutor.RunAcknowledge(step_4_sensor_1_msg);

            sensor_1_calibrate.SetProperty(MethodPropertyIds.Value, (uint)2);
            var command137Status = SendCommand(0x89, 0x00);
            int responsecommand137;
            if (command137Status.CommandStatus.HasValue)
                responsecommand137 = (byte)command137Status.CommandStatus.Value;
            else
                responsecommand137 = 0;
            if (responsecommand137 != 0)  //响应码不等于0则是响应错误
            {
                BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                BuiltInExecutor.RunAcknowledge(reAutoMsg);
            }
            else
            {
                Thread.Sleep(2000);
                // Second command 0x8A with 0x04, sent only on the path where 0x89 succeeded.
                command137Status = SendCommand(0x8A, 0x04);
                int responsecommand138;
                if (command137Status.CommandStatus.HasValue)
                    responsecommand138 = (byte)command137Status.CommandStatus.Value;
                else
                    responsecommand138 = 0;
                if (responsecommand138 != 0)  //响应码不等于0则是响应错误
                {
                    BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                    BuiltInExecutor.RunAcknowledge(reAutoMsg);
                }
                else
                {
                    // The result read is the final check; zero leads to the success text.
                    UInt32 sensor_calibrate_result4 = sensor_calibrate_result.GetProperty<UInt32>(MethodPropertyIds.Value);
                    if (sensor_calibrate_result4 != 0)
                    {
                        BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                        BuiltInExecutor.RunAcknowledge(reAutoMsg);
                    }
                    else
                    {
                        BuiltInExecutor.RunAcknowledge(rtd_succeed_msg);
                        BuiltInExecutor.RunAcknowledge(reAutoMsg);
                    }
                }
            }
        }

    }

    /// <summary>
    /// RTD500 variant; it matches the RTD0 sequence except that it shows the MC_step2_sensor1
    /// prompt.
    /// </summary>
    internal class Sensor1RTD500CalibrateMethod : HartMethodBase
    {
        /// <summary>
        /// Instantiates a new instance of the class.
        /// </summary>
        /// <param name="name">Method Name.</param>
        /// <param name="deviceModel">Device Model.</param>
        /// <param name="currentUiCulture">Current UI culture.</param>
        /// <param name="methodEnvironment">Method environment.</param>
        public Sensor1RTD500CalibrateMethod(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment) { }

        /// <summary>
        /// Execute to start execution of the method
        /// </summary>
        public override void DoExecute()
        {
            #region 提示信息
            var reAuto = new ResourceToken("", "loop_may_be_returned_to_auto");//公用的提示信息
            var reAutoMsg = DeviceModel.ResourceProvider.TranslateToken(reAuto);
            var backToAuto = new ResourceToken("", "remove_loop_from_auto");//公用的提示信息
            var backToAutoMsg = DeviceModel.ResourceProvider.TranslateToken(backToAuto);
            var step_1_sensor_1 = new ResourceToken("", "MC_step1_sensor1"); //第一步提示信息
            var step_1_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_1_sensor_1);
            var step_2_sensor_1 = new ResourceToken("", "MC_step2_sensor1");//第二步提示信息
            var step_2_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_2_sensor_1);
            var step_3_sensor_1 = new ResourceToken("", "MC_step3_sensor1");//第三步提示信息
            var step_3_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_3_sensor_1);
            var step_4_sensor_1 = new ResourceToken("", "MC_step4_sensor1");//第四步提示信息
            var step_4_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_4_sensor_1);
            var rtd_failed = new ResourceToken("", "MC_rtd_failed");//标定失败提示信息
            var rtd_failed_msg = DeviceModel.ResourceProvider.TranslateToken(rtd_failed);
            var rtd_succeed = new ResourceToken("", "MC_rtd_succeed");//标定成功提示信息
            var rtd_succeed_msg = DeviceModel.ResourceProvider.TranslateToken(rtd_succeed);
            #endregion
            IParameter sensor_1_calibrate = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_1_calibrate");
            IParameter sensor_calibrate_result = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_calibrate_result_code4");
            BuiltInExecutor.RunAcknowledge(backToAutoMsg);
            // Step 2 prompt, the dialog that sets this variant apart from the other RTD methods.
            BuiltInExecutor.RunAcknowledge(step_2_sensor_1_msg);

            sensor_1_calibrate.SetProperty(MethodPropertyIds.Value, (uint)2);
            var command137Status = SendCommand(0x89, 0x00);
            int responsecommand137;
            if (command137Status.CommandStatus.HasValue)
                responsecommand137 = (byte)command137Status.CommandStatus.Value;
            else
                responsecommand137 = 0;
            if (responsecommand137 != 0)  //响应码不等于0则是响应错误
            {
                BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                BuiltInExecutor.RunAcknowledge(reAutoMsg);
            }
            else
            {
                Thread.Sleep(2000);
                // Argument 0x04 here pairs with reading sensor_calibrate_result_code4 afterwards,
                // as in the other RTD variants.
                command137Status = SendCommand(0x8A, 0x04);
                int responsecommand138;
                if (command137Status.CommandStatus.HasValue)
                    responsecommand138 = (byte)command137Status.CommandStatus.Value;
                else
                    responsecommand138 = 0;
                if (responsecommand138 != 0)  //响应码不等于0则是响应错误
                {
                    BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                    BuiltInExecutor.RunAcknowledge(reAutoMsg);
                }
                else
                {
                    // Zero means success and any other value means failure; no particular nonzero
                    // code is handled specially.
                    UInt32 sensor_calibrate_result4 = sensor_calibrate_result.GetProperty<UInt32>(MethodPropertyIds.Value);
                    if (sensor_calibrate_result4 != 0)
                    {
                        BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                        BuiltInExecutor.RunAcknowledge(reAutoMsg);
                    }
                    else
                    {
                        BuiltInExecutor.RunAcknowledge(rtd_succeed_msg);
                        BuiltInExecutor.RunAcknowledge(reAutoMsg);
                    }
                }
            }
        }

    }

    /// <summary>
    /// RTD8000 variant; it matches the RTD0 sequence except that it shows the MC_step5_sensor1
    /// prompt.
    /// </summary>
    internal class Sensor1RTD8000CalibrateMethod : HartMethodBase
    {
        /// <summary>
        /// Instantiates a new instance of the class.
        /// </summary>
        /// <param name="name">Method Name.</param>
        /// <param name="deviceModel">Device Model.</param>
        /// <param name="currentUiCulture">Current UI culture.</param>
        /// <param name="methodEnvironment">Method environment.</param>
        public Sensor1RTD8000CalibrateMethod(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment) { }

        /// <summary>
        /// Execute to start execution of the method
        /// </summary>
        public override void DoExecute()
        {
            #region 提示信息
            var reAuto = new ResourceToken("", "loop_may_be_returned_to_auto");
            var reAutoMsg = DeviceModel.ResourceProvider.TranslateToken(reAuto);
            var backToAuto = new ResourceToken("", "remove_loop_from_auto");
            var backToAutoMsg = DeviceModel.ResourceProvider.TranslateToken(backToAuto);
            var step_1_sensor_1 = new ResourceToken("", "MC_step1_sensor1");
            var step_1_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_1_sensor_1);
            var step_2_sensor_1 = new ResourceToken("", "MC_step2_sensor1");
            var step_2_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_2_sensor_1);
            var step_3_sensor_1 = new ResourceToken("", "MC_step3_sensor1");
            var step_3_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_3_sensor_1);
            // Unlike the other RTD variants, this one translates MC_step5_sensor1, and that is the
            // prompt it shows.
            var step_5_sensor_1 = new ResourceToken("", "MC_step5_sensor1");
            var step_5_sensor_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_5_sensor_1);
            var rtd_failed = new ResourceToken("", "MC_rtd_failed");
            var rtd_failed_msg = DeviceModel.ResourceProvider.TranslateToken(rtd_failed);
            var rtd_succeed = new ResourceToken("", "MC_rtd_succeed");
            var rtd_succeed_msg = DeviceModel.ResourceProvider.TranslateToken(rtd_succeed);
            #endregion
            IParameter sensor_1_calibrate = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_1_calibrate");
            IParameter sensor_calibrate_result = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_calibrate_result_code4");
            BuiltInExecutor.RunAcknowledge(backToAutoMsg);
            // Step 5 prompt, shown before the calibration write and commands.
            BuiltInExecutor.RunAcknowledge(step_5_sensor_1_msg);

            sensor_1_calibrate.SetProperty(MethodPropertyIds.Value, (uint)2);
            var command137Status = SendCommand(0x89, 0x00);
            int responsecommand137;
            if (command137Status.CommandStatus.HasValue)
                responsecommand137 = (byte)command137Status.CommandStatus.Value;
            else
                responsecommand137 = 0;
            if (responsecommand137 != 0)  //响应码不等于0则是响应错误
            {
                BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                BuiltInExecutor.RunAcknowledge(reAutoMsg);
            }
            else
            {
                Thread.Sleep(2000);
                // Sent only after the 2000 ms pause, on the path where 0x89 succeeded.
                command137Status = SendCommand(0x8A, 0x04);
                int responsecommand138;
                if (command137Status.CommandStatus.HasValue)
                    responsecommand138 = (byte)command137Status.CommandStatus.Value;
                else
                    responsecommand138 = 0;
                if (responsecommand138 != 0)  //响应码不等于0则是响应错误
                {
                    BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                    BuiltInExecutor.RunAcknowledge(reAutoMsg);
                }
                else
                {
                    UInt32 sensor_calibrate_result4 = sensor_calibrate_result.GetProperty<UInt32>(MethodPropertyIds.Value);
                    if (sensor_calibrate_result4 != 0)
                    {
                        BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                        BuiltInExecutor.RunAcknowledge(reAutoMsg);
                    }
                    else
                    {
                        BuiltInExecutor.RunAcknowledge(rtd_succeed_msg);
                        BuiltInExecutor.RunAcknowledge(reAutoMsg);
                    }
                }
            }
        }

    }
    
    /// <summary>
    /// TC variant of the sensor 1 calibration. It uses its own prompt and its own failure and
    /// success texts (MC_TC, MC_TC_Failed, MC_TC_Succeed). It writes 3 instead of 2, sends 0x8A
    /// with 0x02 instead of 0x04, and reads sensor_calibrate_result_code2. Its control flow is the
    /// same as in the RTD variants.
    /// </summary>
    internal class Sensor1TCCalibrateMethod : HartMethodBase
    {
        /// <summary>
        /// Instantiates a new instance of the class.
        /// </summary>
        /// <param name="name">Method Name.</param>
        /// <param name="deviceModel">Device Model.</param>
        /// <param name="currentUiCulture">Current UI culture.</param>
        /// <param name="methodEnvironment">Method environment.</param>
        public Sensor1TCCalibrateMethod(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment) { }

        /// <summary>
        /// Execute to start execution of the method
        /// </summary>
        public override void DoExecute()
        {
            #region 提示信息
            var reAuto = new ResourceToken("", "loop_may_be_returned_to_auto");
            var reAutoMsg = DeviceModel.ResourceProvider.TranslateToken(reAuto);
            var backToAuto = new ResourceToken("", "remove_loop_from_auto");
            var backToAutoMsg = DeviceModel.ResourceProvider.TranslateToken(backToAuto);
            // The single TC prompt takes the place of the numbered step prompts used by the RTD
            // variants.
            var step_1 = new ResourceToken("", "MC_TC");
            var step_1_msg = DeviceModel.ResourceProvider.TranslateToken(step_1);
            var rtd_failed = new ResourceToken("", "MC_TC_Failed");
            var rtd_failed_msg = DeviceModel.ResourceProvider.TranslateToken(rtd_failed);
            var rtd_succeed = new ResourceToken("", "MC_TC_Succeed");
            var rtd_succeed_msg = DeviceModel.ResourceProvider.TranslateToken(rtd_succeed);
            #endregion
            IParameter sensor_1_calibrate = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_1_calibrate");
            // The suffix 2 matches the 0x02 argument of the 0x8A call below, just as the RTD
            // variants pair 0x04 with result_code4.
            IParameter sensor_calibrate_result = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_calibrate_result_code2");
            BuiltInExecutor.RunAcknowledge(backToAutoMsg);
            BuiltInExecutor.RunAcknowledge(step_1_msg);

            // Writes 3, where every RTD variant writes 2, before command 0x89 is sent.
            sensor_1_calibrate.SetProperty(MethodPropertyIds.Value, (uint)3);
            var command137Status = SendCommand(0x89, 0x00);
            int responsecommand137;
            if (command137Status.CommandStatus.HasValue)
                responsecommand137 = (byte)command137Status.CommandStatus.Value;
            else
                responsecommand137 = 0;
            if (responsecommand137 != 0)  //响应码不等于0则是响应错误
            {
                BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                BuiltInExecutor.RunAcknowledge(reAutoMsg);
            }
            else
            {
                // Same 2000 ms pause, taken only after 0x89 returned status 0.
                Thread.Sleep(2000);
                // 0x8A with 0x02; this second argument is the only command difference from the RTD
                // variants.
                command137Status = SendCommand(0x8A, 0x02);
                int responsecommand138;
                if (command137Status.CommandStatus.HasValue)
                    responsecommand138 = (byte)command137Status.CommandStatus.Value;
                else
                    responsecommand138 = 0;
                if (responsecommand138 != 0)  //响应码不等于0则是响应错误
                {
                    BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                    BuiltInExecutor.RunAcknowledge(reAutoMsg);
                }
                else
                {
                    // Although the variable is named for result code 4, it holds the value of
                    // sensor_calibrate_result_code2. A nonzero value shows MC_TC_Failed.
                    UInt32 sensor_calibrate_result4 = sensor_calibrate_result.GetProperty<UInt32>(MethodPropertyIds.Value);
                    if (sensor_calibrate_result4 != 0)
                    {
                        BuiltInExecutor.RunAcknowledge(rtd_failed_msg);
                        BuiltInExecutor.RunAcknowledge(reAutoMsg);
                    }
                    else
                    {
                        // Shown only when both command statuses and the result are 0; the closing
                        // prompt follows on every path.
                        BuiltInExecutor.RunAcknowledge(rtd_succeed_msg);
                        BuiltInExecutor.RunAcknowledge(reAutoMsg);
                    }
                }
            }
        }

    }
}
