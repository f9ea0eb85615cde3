/*
 * Lets the operator set the high calibration point of the first temperature channel and sends it
 * to the device. With simulation in AI block 1 off, it shows an acknowledgement and checks that
 * the calibration unit equals the primary value unit. It then prompts for Tt1CalPointHi on the
 * online-dataset parameter, writes that parameter and warns on a non-zero result. It keeps its own
 * private write, read and transaction helpers instead of the base class's WriteCommand and
 * ReadCommand. Its SendTransactionRequests stops after EndExecute, with no response mapping and no
 * commit of the working copy.
 */
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SydaRio.DtmManager.Parameter.System;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using System.Windows;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// 上限校准
    /// </summary>
    public class HighPointCalibration : Dpv1MethodBase
    {
        /// <summary>
        /// MethodBase 构造函数
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="deviceModel">设备模型</param>
        /// <param name="currentUiCulture">区域</param>
        /// <param name="methodEnvironment">方法环境对象</param>
        public HighPointCalibration(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment) : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        /// <summary>
        /// 方法执行入口。方法流程必须放在此函数内。
        /// </summary>
        public override void DoExecute()
        {
            // AI block instance 1 holds the simulation flag checked below.
            var aiDs50 = new AiDs50ParamIds("AI", 1);

            uint SimulateEnableValue = ((IPropertyAccessor)DeviceModel.OnlineDataset.ParameterAccess.GetParameter(aiDs50.Simulate_Enabled)).GetProperty<ushort>(PropertyId.Value);
            if (SimulateEnableValue == 0)   // 禁止仿真
            {
                // Shown before the unit check, so the operator confirms even when the method then
                // stops with the unit warning.
                ShowAcknowledge();

                var transTemer = new TransTemperatureParamIds();

                //UnitType
                ushort unitType = ((IPropertyAccessor)DeviceModel.OnlineDataset.ParameterAccess.GetParameter(transTemer.Tt1PrimaryValueUnit)).GetProperty<ushort>(PropertyId.Value);
                // Both units are read as ushort codes from the online dataset and compared as raw
                // numbers, with no conversion between units.
                ushort calUnitType = ((IPropertyAccessor)DeviceModel.OnlineDataset.ParameterAccess.GetParameter(transTemer.Tt1CalUnit)).GetProperty<ushort>(PropertyId.Value);

                if(calUnitType == unitType)
                {
                    // Taken from the online dataset, which is also where the write's working copy
                    // is created from, so the value entered at the prompt can reach
                    // WriteParameter.
                    IParameter para = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(transTemer.Tt1CalPointHi);

                    // 上限校准
                    BuiltInExecutor.RunGetParameterVarValue(para);

                    // The write result is checked, and the operator is told when the write fails.
                    if (WriteParameter(transTemer.Tt1CalPointHi) != 0)
                    {
                        // Any non-zero result leads here: -1 when no DPV1 write response came
                        // back, or else a packed device error code.
                        DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox("High point calibration failed.", "Identification", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
                else
                {
                    string content = "The primary value unit is incorrect.";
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
        /// 确认提示
        /// </summary>
        private void ShowAcknowledge()
        {
            // Translates the MethodAcknowledgeMessage resource and shows the text through
            // RunAcknowledge.
            var resourceToken = new ResourceToken("", "MethodAcknowledgeMessage");
            string msg = DeviceModel.ResourceProvider.TranslateToken(resourceToken);
            BuiltInExecutor.RunAcknowledge(msg);
        }

        /// <summary>
        /// 进行一致性检查读取数据
        /// </summary>
        /// <param name="parameterId"></param>
        private void RequestSettingParameterValue(string parameterId)
        {
            // Prompts for a parameter of MethodWorkingCopy, not of the online dataset used in
            // DoExecute.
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

        /// <summary>
        /// 写参数
        /// </summary>
        /// <param name="parameterId"></param>
        private int WriteParameter(string parameterId)
        {
            // An empty read list plus a single write entry. The entry holds no value of its own;
            // the bus-mapping job gets it from the working copy.
            List<ParameterReadRequest> readParameterList = new List<ParameterReadRequest>();

            List<ParameterWriteRequest> writeParameterList = new List<ParameterWriteRequest>
            {
                new ParameterWriteRequest { ParameterId = parameterId }
            };
            

            var tansactionResponse = SendTransactionRequests(readParameterList, writeParameterList);
            Fdt.Communication.Profibus.Dpv1WriteResponse response = tansactionResponse as Fdt.Communication.Profibus.Dpv1WriteResponse;
            // -1 covers both an empty reply set and a reply of another type.
            if (response == null)
            {
                return -1;
            }
            return ExtractErrorCode(response.ErrorCode);
        }

        /// <summary>
        /// Same big-endian packing as in the base class: bytes {0x00, 0x05} give 5, and an empty
        /// array gives 0.
        /// </summary>
        private static int ExtractErrorCode(byte[] errorCode)
        {
            int ret = 0;

            for (int i = 0; i < errorCode.Length; i++)
            {
                ret <<= 8;
                ret |= errorCode[i];
            }

            return ret;
        }

        /// <summary>
        /// Forwards the string unchanged to ResourceTokenUtil.C.
        /// </summary>
        protected static ResourceToken C(string constant)
        {
            return Dalsavio.NCS_TT106P.Dtm.Blocks.Utility.ResourceTokenUtil.C(constant);
        }
        /// <summary>
        /// Forwards the string unchanged to ResourceTokenUtil.T.
        /// </summary>
        protected static ResourceToken T(string token)
        {
            return Dalsavio.NCS_TT106P.Dtm.Blocks.Utility.ResourceTokenUtil.T(token);
        }
        /// <summary>
        /// 读参数
        /// </summary>
        /// <param name="parameterId"></param>
        private int ReadParameter(string parameterId)
        {
            // Returns only the device error code. This class's SendTransactionRequests neither
            // maps nor commits replies, so the value read does not reach the online dataset.
            List<ParameterReadRequest> readParameterList = new List<ParameterReadRequest>
            {
                new ParameterReadRequest { ParameterId = parameterId }
            };
            List<ParameterWriteRequest> writeParameterList = new List<ParameterWriteRequest>();

            var tansactionResponse = SendTransactionRequests(readParameterList, writeParameterList);
            Fdt.Communication.Profibus.Dpv1ReadResponse response = tansactionResponse as Fdt.Communication.Profibus.Dpv1ReadResponse;
            return ExtractErrorCode(response.ErrorCode);
        }

        /// <summary>
        /// Builds the same bus-mapping and synchronous transaction pipeline as the base class but
        /// returns straight after EndExecute. The working copy gets no mapped replies and is never
        /// committed.
        /// </summary>
        private Fdt.Communication.TransactionResponse SendTransactionRequests(List<ParameterReadRequest> readParameterList, List<ParameterWriteRequest> writeParameterList)
        {
            // 获取通信类
            var workingCopy = DeviceModel.OnlineDataset.CreateWorkingCopy();
            var busMappingProvider = DeviceModel.GetBusMappingModel(Fdt.Profibus.ProfibusDpv1Info.ProtocolId);
            var busMappingLogger = busMappingProvider.CreateBusMappingLogger(DeviceModel.DtmComponent.RuntimeInformation.DtmRootPath, DeviceModel.DtmComponent.RuntimeInformation.DtmSystemTag);
            var busMappingJobInitData = new SydaRio.DtmManager.Communication.BusMapping.BusMappingJobBasicInitData(readParameterList.AsReadOnly(), writeParameterList.AsReadOnly(), workingCopy, busMappingLogger, DeviceModel.ResourceProvider, CultureInfo.CurrentCulture);
            var busMappingJob = busMappingProvider.CreateBusMappingJob(busMappingJobInitData);
            var transactionRequests = busMappingJob.CreateCommunicationRequests();
            var transactionJob = new TransactionJob(DeviceModel.CommunicationProvider, DeviceModel.DtmComponent, Fdt.Dtm.CommonComponent.Contract.DtmOperations.DtmOperationExecutionType.Synchronous);
            var asyncResult = transactionJob.BeginExecute(transactionRequests);
            var transactionResponses = transactionJob.EndExecute(asyncResult);

            // Returns the first reply only, or null if there is none.
            return transactionResponses.FirstOrDefault();
        }
    }
}
