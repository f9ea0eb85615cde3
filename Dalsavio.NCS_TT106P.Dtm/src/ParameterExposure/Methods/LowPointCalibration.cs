/*
 * Lets the operator set the low calibration point of the first temperature channel and sends it to
 * the device. When AI block 1 is not simulating, it shows an acknowledgement and requires the
 * calibration unit to equal the primary value unit. It then prompts for Tt1CalPointLo on the
 * online-dataset parameter and writes it, with a warning box for any non-zero result. The write,
 * read and transaction helpers are private to this class rather than taken from the base. Its
 * SendTransactionRequests neither maps replies nor commits the working copy.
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
    /// 下限校准
    /// </summary>
    public class LowPointCalibration : Dpv1MethodBase
    {
        /// <summary>
        /// MethodBase 构造函数
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="deviceModel">设备模型</param>
        /// <param name="currentUiCulture">区域</param>
        /// <param name="methodEnvironment">方法环境对象</param>
        public LowPointCalibration(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment) : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        /// <summary>
        /// 方法执行入口。方法流程必须放在此函数内。
        /// </summary>
        public override void DoExecute()
        {
            // The simulation flag comes from AI block instance 1.
            var aiDs50 = new AiDs50ParamIds("AI", 1);

            uint SimulateEnableValue = ((IPropertyAccessor)DeviceModel.OnlineDataset.ParameterAccess.GetParameter(aiDs50.Simulate_Enabled)).GetProperty<ushort>(PropertyId.Value);
            if (SimulateEnableValue == 0)   // 禁止仿真
            {
                // Comes before the unit comparison, so the operator confirms even when a unit
                // mismatch then ends the method.
                ShowAcknowledge();

                var transTemer = new TransTemperatureParamIds();

                //UnitType
                ushort unitType = ((IPropertyAccessor)DeviceModel.OnlineDataset.ParameterAccess.GetParameter(transTemer.Tt1PrimaryValueUnit)).GetProperty<ushort>(PropertyId.Value);
                // The two ushort unit codes from the online dataset are compared directly; there
                // is no conversion, so only identical codes pass.
                ushort calUnitType = ((IPropertyAccessor)DeviceModel.OnlineDataset.ParameterAccess.GetParameter(transTemer.Tt1CalUnit)).GetProperty<ushort>(PropertyId.Value);

                if(calUnitType == unitType)
                {
                    // The online-dataset parameter that the prompt edits; the write below builds
                    // its working copy from the same dataset.
                    IParameter para = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(transTemer.Tt1CalPointLo);

                    // 下限校准
                    BuiltInExecutor.RunGetParameterVarValue(para);

                    // The write result is checked, and the operator is told when the write fails.
                    if (WriteParameter(transTemer.Tt1CalPointLo) != 0)
                    {
                        // Shown for -1, meaning no DPV1 write response, and for any non-zero
                        // packed error code from the device.
                        DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox("Low point calibration failed.", "Identification", MessageBoxButton.OK, MessageBoxImage.Exclamation);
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
            // Translates the MethodAcknowledgeMessage resource and passes the text to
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
            // Works on MethodWorkingCopy, unlike DoExecute, which uses the online dataset.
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
            // No reads and one write entry. The value itself is not passed here; the bus-mapping
            // job gets it from the working copy.
            List<ParameterReadRequest> readParameterList = new List<ParameterReadRequest>();

            List<ParameterWriteRequest> writeParameterList = new List<ParameterWriteRequest>
            {
                new ParameterWriteRequest { ParameterId = parameterId }
            };
            

            var tansactionResponse = SendTransactionRequests(readParameterList, writeParameterList);
            Fdt.Communication.Profibus.Dpv1WriteResponse response = tansactionResponse as Fdt.Communication.Profibus.Dpv1WriteResponse;
            // Null both when no reply arrived and when the first reply is not a DPV1 write
            // response.
            if (response == null)
            {
                return -1;
            }
            return ExtractErrorCode(response.ErrorCode);
        }

        /// <summary>
        /// Big-endian packing: bytes {0x01, 0x00} give 256, and an empty array gives 0.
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
            // Only the error code comes back. Replies are neither mapped nor committed in this
            // class, so the value read is not stored in the online dataset.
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
        /// Same pipeline as the base class up to EndExecute. After that it returns the first reply,
        /// or null, without mapping replies into the working copy or committing it.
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

            return transactionResponses.FirstOrDefault();
        }
    }
}
