/*
 * Runs the two-wire compensation for the first temperature channel's reference junction. It goes
 * ahead only when simulation in AI block 1 is off and the reference junction type reads 3. It then
 * sets the compensation parameter in the online dataset to 8 and writes it. Next it polls the
 * parameter through ReadCommand until the device reports 0 or three reads have passed, and then
 * shows the finished message. Any other state ends with a warning box.
 */
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using System.Globalization;
using SydaRio.DtmManager.Parameter.System;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using System.Windows;
using System.Threading;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// 外部PT100两线制补偿
    /// </summary>
    public class ExtPt100TwoWireComp : Dpv1MethodBase
    {
        /// <summary>
        /// MethodBase 构造函数
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="deviceModel">设备模型</param>
        /// <param name="currentUiCulture">区域</param>
        /// <param name="methodEnvironment">方法环境对象</param>
        public ExtPt100TwoWireComp(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment) : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        /// <summary>
        /// 方法执行入口。方法流程必须放在此函数内。
        /// </summary>
        public override void DoExecute()
        {
            // The AI function block with instance 1 supplies the simulation flag checked below.
            var aiDs50 = new AiDs50ParamIds("AI", 1);

            // Read from the online dataset as it stands; this method makes no bus request for it.
            uint SimulateEnableValue = ((IPropertyAccessor)DeviceModel.OnlineDataset.ParameterAccess.GetParameter(aiDs50.Simulate_Enabled)).GetProperty<ushort>(PropertyId.Value);
            if (SimulateEnableValue == 0)   // 禁止仿真
            {
                var transTemer = new TransTemperatureParamIds();
                IParameter para = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(transTemer.Tt1RjType);
                byte value = ((IPropertyAccessor)para).GetProperty<byte>(PropertyId.Value);
                if (((uint)3) == value) // 外部PT100：2线
                {
                    // 1 << 3 is 8. It is set on the online-dataset parameter before WriteCommand
                    // so that the write carries it; the write result is not checked.
                    IParameter paraComp = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(transTemer.Tt1TwoWiresComp);
                    ((IPropertyAccessor)paraComp).SetProperty<byte>(PropertyId.Value, 1 << 3);

                    WriteCommand(transTemer.Tt1TwoWiresComp);

                    byte sensorIdentificationStatus = 1;
                    // Counter for the do-while loop: --count goes 3, 2, 1, 0, so there are at most
                    // three reads and three 200 ms pauses. The last pause comes after the third
                    // read.
                    byte count = 3;
                    do
                    {
                        ReadCommand(transTemer.Tt1TwoWiresComp);

                        // ReadCommand commits the reply into the online dataset, so this same
                        // parameter object now holds the value just read from the device.
                        sensorIdentificationStatus = ((IPropertyAccessor)paraComp).GetProperty<byte>(PropertyId.Value);
                        if (sensorIdentificationStatus == 0)
                        {
                            break;
                        }

                        Thread.Sleep(200);
                    } while (--count != 0);

                    // Reached in the same way whether the value became 0 or the third read passed.
                    ShowFinished();
                }
                else
                {
                    string content = "The current Reference Junction value is not equal to External PT100：2 wire.";
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(content, "Identification", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
            else
            {
                string content = "Function not permitted during simulation.";
                DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(content, "Identification", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }



        }

        /// <summary>
        /// 确认测试完成
        /// </summary>
        private void ShowFinished()
        {
            // Translates the MethodFinishedMessage resource and shows the text through
            // RunAcknowledge.
            var resourceToken = new ResourceToken("", "MethodFinishedMessage");
            string msg = DeviceModel.ResourceProvider.TranslateToken(resourceToken);
            BuiltInExecutor.RunAcknowledge(msg);
        }

        /// <summary>
        /// 提示
        /// </summary>
        private void ShowFinished(string strmsg)
        {
            // Same as ShowFinished() without an argument, except that the caller gives the
            // resource name.
            var resourceToken = new ResourceToken("", strmsg);
            string msg = DeviceModel.ResourceProvider.TranslateToken(resourceToken);
            BuiltInExecutor.RunAcknowledge(msg);
        }

        /// <summary>
        /// 进行一致性检查读取数据
        /// </summary>
        /// <param name="parameterId"></param>
        private void RequestSettingParameterValue(string parameterId)
        {
            // Prompts for a parameter of MethodWorkingCopy, not of the online dataset that
            // DoExecute reads and writes.
            IParameter par = MethodWorkingCopy.ParameterAccess.GetParameter(parameterId);
            BuiltInExecutor.RunGetParameterVarValue(par);
        }

        /// <summary>
        /// 选择列表
        /// </summary>
        /// <param name="label"></param>
        /// <param name="options"></param>
        /// <param name="defaultChoice"></param>
        /// <returns></returns>
        private int SelectFromList(string label, string options, int defaultChoice = 0)
        {
            return BuiltInExecutor.RunSelectFromList(label, options, defaultChoice);
        }
    }
}
