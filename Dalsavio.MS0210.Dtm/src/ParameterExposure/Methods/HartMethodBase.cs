/*
 * Sends one HART command to the device for HART-based device methods, through the bus mapping
 * model registered for the HART protocol id. Each SendCommand call creates a fresh command
 * executor bound to the device model and this method's working copy. It then refreshes that
 * working copy, executes the command and commits the working copy. As a result, values a derived
 * method prepared beforehand go out with the request, and the device's answer is applied back. The
 * enum overload only converts to the byte form, and the third overload also carries raw request
 * bytes and hands back the response telegram.
 */
using System.Globalization;
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Hart;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Hart;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.Hart;
using SydaRio.DtmManager.Communication.Hart.Logging;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.MS0210.Dtm.Communication;
using Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.MS0210.Dtm.ParameterExposure.Methods
{
    public class HartMethodBase : MethodWithParameters
    {
        internal HartMethodBase(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment) :
            base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        /// <summary>
        /// 发送HART命令
        /// </summary>
        /// <param name="cmd">HART命令码</param>
        /// <param name="transactionId">transactionId</param>
        /// <returns>HART响应</returns>
        protected HartStatus SendCommand(byte cmd,byte transactionId = 0)
        {
            var model = this.DeviceModel.GetBusMappingModel(HartBasicInfo.ProtocolId) as BusMappingModel;
            // A new executor is built on every call, so no executor state carries over from one
            // command to the next.
            HartCommandExecutor hartCommandExecutor = model.CreateHartCommandExecutor(this.DeviceModel, MethodWorkingCopy);
            // Filled by Execute through its out parameter and handed back to the caller unchanged.
            HartStatus hartStatus;
            // The method sets the values to send in the online dataset: the working copy takes
            // them first, and what the device answers goes on into the online dataset.
            ((WorkingCopy)MethodWorkingCopy).Refresh();
            // Refresh has to come before this call so the executor sees the current values rather
            // than an older snapshot of the working copy.
            hartCommandExecutor.Execute(cmd,transactionId, out hartStatus);
            // The commit runs only after Execute returns; if Execute throws, nothing is committed
            // and no status is returned.
            MethodWorkingCopy.CommitChanges();
            // Callers read CommandStatus on this status to detect device errors, as the restore
            // methods do.
            return hartStatus;
        }

        /// <summary>
        /// Sends a HART command named by its UniversalCommandCode.
        /// </summary>
        protected HartStatus SendCommand(UniversalCommandCode cmd, byte transactionId = 0)
        {
            // Converts the enum to its byte command number and delegates, so both overloads share
            // one send path and the same transaction id default of 0.
            return SendCommand((byte)cmd, transactionId);
        }

        /// <summary>
        /// 发送HART命令
        /// </summary>
        /// <param name="cmd">HART命令码</param>
        /// <param name="communicationData"></param>
        /// <param name="hartResponse">用输出的形式返回HART响应报文</param>
        /// <param name="transactionId">transactionId</param>
        /// <returns>HART状态</returns>
        protected HartStatus SendCommand(byte cmd, byte[] communicationData, out HartTransactionResponse hartResponse,byte transactionId = 0)
        {
            var model = this.DeviceModel.GetBusMappingModel(HartBasicInfo.ProtocolId) as BusMappingModel;
            HartCommandExecutor hartCommandExecutor = model.CreateHartCommandExecutor(this.DeviceModel, MethodWorkingCopy);
            HartStatus hartStatus;
            ((WorkingCopy)MethodWorkingCopy).Refresh();
            // Same refresh, execute and commit order as the first overload, but the
            // communicationData bytes travel with the command and the raw reply comes back through
            // hartResponse alongside the returned status.
            hartCommandExecutor.Execute(cmd, transactionId, out hartStatus, communicationData, out hartResponse);
            MethodWorkingCopy.CommitChanges();
            return hartStatus;
        }
       
    }
}
