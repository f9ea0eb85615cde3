/*
 * Registers the device's HART commands in three groups when the bus mapping is set up, and builds
 * a command executor for a given device model and working copy that reads the registered command
 * list.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.Hart;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;

namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{
    partial class BusMappingModel : HartBusMappingModel
    {
        public override void SetupBusMapping()
        {
            UniversalCommand();

            CommonPracticeCommand();
            //如果需要添加类似于镇气泡命令，清零累计流量等特殊命令,可在此继续顺序添加
            SpecialCommand();
        }
        public Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.HartCommandExecutor CreateHartCommandExecutor(DeviceModelBase deviceModel, IWorkingCopy workingCopy)
        {
            // AsReadOnly wraps the same list without copying it, so commands registered later are
            // still visible to the executor; the cast throws if HartCommands is not a List.
            var resolver = new Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.HartCommandExecutor(deviceModel, workingCopy, ((List<HartCommand>)HartCommands).AsReadOnly(), null);
            return resolver;
        }

    }
}
