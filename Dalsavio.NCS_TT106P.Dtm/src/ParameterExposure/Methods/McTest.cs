/*
 * Makes an abort of the running method depend on the simulation setting of AI block 1. With
 * simulation off it calls the inherited Abort; otherwise it shows an acknowledgement that the
 * function is not permitted during simulation.
 */
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using System.Globalization;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// MC测试方法
    /// </summary>
    public class McTest : Dpv1MethodBase
    {
        /// <summary>
        /// MethodBase 构造函数
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="deviceModel">设备模型</param>
        /// <param name="currentUiCulture">区域</param>
        /// <param name="methodEnvironment">方法环境对象</param>
        public McTest(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment) : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        /// <summary>
        /// 方法执行入口。方法流程必须放在此函数内。
        /// </summary>
        public override void DoExecute()
        {
            var aiDs50 = new AiDs50ParamIds("AI", 1);

            // 获取当前设置的仿真状态
            IEnumerationProperties simulateModeProperties = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(aiDs50.Simulate_Enabled) as IEnumerationProperties;
            // The enumeration's Value as an int; only 0 takes the Abort branch.
            int simulateMode = simulateModeProperties.Value;
            if(simulateMode == 0)   // 只有禁止仿真的时候才执行
            {
                // Nothing is sent to the device on this path; the only step is the inherited
                // Abort.
                Abort();
            }
            else
            {
                BuiltInExecutor.RunAcknowledge("Function not permitted during simulation.");
            }
        }
    }
}
