/*
 * Runs an interactive sensor zero. Two warnings are shown first. Each pass then asks the user to
 * apply zero input, shows a stabilizing message and sends HART command 43. Status 0 reports
 * success and stops. Status 9 or 10 asks in a yes/no list whether to try again. Any other nonzero
 * status shows the abort text and stops. The message that the loop may be returned to automatic is
 * shown after the loop, whichever way the loop ends.
 */
using Fdt.Communication.Hart;

using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.ParameterAccess;

using System.Globalization;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods
{
    internal class ZeroTrim : HartMethodBase
    {
        public ZeroTrim(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {

        }

        /// <summary>
        /// Runs this method.
        /// </summary>
        public override void DoExecute()
        {
            // 1 tries again and 0 stops; it starts at 0. In the yes/no list index 0 (yes) tries
            // again and any other index stops.
            int tryAgain = 0;
            //断开回路连接
            ResourceToken removeLoopFromAutoMessage = new ResourceToken("", "remove_loop_from_auto");
            string removeLoopFromAuto = DeviceModel.ResourceProvider.TranslateToken(removeLoopFromAutoMessage);
            //校验传感器中断-------文本
            ResourceToken thisWillAffectSnsrCalMessage = new ResourceToken("", "this_will_affect_snsr_cal");
            string thisWillAffectSnsrCal = DeviceModel.ResourceProvider.TranslateToken(thisWillAffectSnsrCalMessage);
            //输入零压力给传感器
            ResourceToken apply0InputToSnsrMessage = new ResourceToken("", "apply_0_input_to_snsr");
            string apply0InputToSnsr = DeviceModel.ResourceProvider.TranslateToken(apply0InputToSnsrMessage);
            //安装偏移时出错---获取lastError
            ResourceToken snsrInputStabilizingMessage = new ResourceToken("", "snsr_input_stabilizing");
            string snsrInputStabilizing = DeviceModel.ResourceProvider.TranslateToken(snsrInputStabilizingMessage);
            ResourceToken abortLastError = new ResourceToken("", "abort_last_error");
            string abortLastErrorMessage = DeviceModel.ResourceProvider.TranslateToken(abortLastError);
            //使输入归零，然后再试一次
            ResourceToken zeroTheInputAndTryAgainMessage = new ResourceToken("", "zero_the_input_and_try_again");
            string zeroTheInputAndTryAgain = DeviceModel.ResourceProvider.TranslateToken(zeroTheInputAndTryAgainMessage);
            //是否
            ResourceToken yesNoMessage = new ResourceToken("", "yes_no");
            string yesNo = DeviceModel.ResourceProvider.TranslateToken(yesNoMessage);
            //传感器归零成功
            ResourceToken snsrZeroSucceededMessage = new ResourceToken("", "snsr_zero_succeeded");
            string snsrZeroSucceeded = DeviceModel.ResourceProvider.TranslateToken(snsrZeroSucceededMessage);
            //回路可以返回自动模式
            ResourceToken loopMayBeReturnedToAutoMessage = new ResourceToken("", "loop_may_be_returned_to_auto");
            string loopMayBeReturnedToAuto = DeviceModel.ResourceProvider.TranslateToken(loopMayBeReturnedToAutoMessage);

            //程序流程
            BuiltInExecutor.RunAcknowledge(removeLoopFromAuto);
            BuiltInExecutor.RunAcknowledge(thisWillAffectSnsrCal);
            do
            {
                BuiltInExecutor.RunAcknowledge(apply0InputToSnsr);
                BuiltInExecutor.RunAcknowledge(snsrInputStabilizing);
                // A missing command status is treated as 0, so it takes the success branch.
                HartStatus hartStatus = SendCommand(43);
                byte commandstatus = hartStatus.CommandStatus.HasValue ? (byte)hartStatus.CommandStatus.Value : (byte)0;
                if (commandstatus != 0)
                {
                    BuiltInExecutor.RunAcknowledge(commandstatus.ToString());
                    // Only codes 9 and 10 can lead to another attempt. Every nonzero code is first
                    // shown as its number.
                    if (commandstatus != 9 && commandstatus != 10)
                    {
                        BuiltInExecutor.RunAcknowledge(abortLastErrorMessage);
                        break;
                    }
                    else
                    {
                        //图形界面
                        tryAgain = BuiltInExecutor.RunSelectFromList(zeroTheInputAndTryAgain, yesNo, 0) == 0 ? 1 : 0;
                    }
                }
                else
                {
                    BuiltInExecutor.RunAcknowledge(snsrZeroSucceeded);
                    break;
                }
            } while (tryAgain != 0);
            // Reached after success, after an abort or after the user declines a retry. A cancel
            // exception from any prompt skips it.
            BuiltInExecutor.RunAcknowledge(loopMayBeReturnedToAuto);
         }
    }
}
