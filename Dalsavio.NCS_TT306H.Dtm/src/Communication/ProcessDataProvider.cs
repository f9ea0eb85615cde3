/*
 * Builds one ProcessDataInfo for each HART protocol id taken from Constants and returns them to
 * ProcessDataBase keyed by that id. Every protocol gets the same five single-precision input
 * signals. CreateSignal fills in the fields the signals share, so each call supplies only the
 * parameter id, tag, name, variable assignment and device variable code.
 */
using System;
using System.Collections.Generic;
using Fdt;
using Fdt.Datatypes;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.IO;
using Fdt.Dtm.IO.Hart;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Communication
{
    /// <summary>
    /// The device's process data: its four dynamic variables and its loop current, each an input
    /// signal whose id is the online parameter that holds its value.
    /// </summary>
    internal class ProcessDataProvider : ProcessDataBase
    {
        /// <summary>HART device variable codes of the loop current and of PV to QV.</summary>
        private const byte LoopCurrentCode = 244;
        /// <summary>
        /// SV, TV and QV use this code plus 1, 2 and 3, which gives 246, 247 and 248.
        /// </summary>
        private const byte PrimaryVariableCode = 245;

        public ProcessDataProvider(DeviceModelBase deviceModel) : base(deviceModel, DtmOperationExecutionType.Asynchronous)
        {
        }

        /// <summary>The same signals for each HART protocol.</summary>
        protected override Dictionary<Guid, ProcessDataInfo> InitializeProcessDataInfo()
        {
            var processDataInfo = new Dictionary<Guid, ProcessDataInfo>();
            // Dictionary.Add throws on a duplicate key, so each protocol id may appear only once
            // in this list.
            foreach (Guid protocolId in new[] { Constants.HartBasicProtocolId, Constants.HartFskProtocolId, Constants.HartInfraredProtocolId,
                Constants.HartIpProtocolId, Constants.HartRs485ProtocolId, Constants.HartWirelessProtocolId })
            {
                processDataInfo.Add(protocolId, new ProcessDataInfo
                {
                    ProcessDataItems = new FdtList<ProcessDataItem>(
                        CreateSignal(new PVID()._Value, "PV", "Primary variable", HartIOSignalInfo.VariableAssignment.FirstDynamicVariable, PrimaryVariableCode),
                        CreateSignal(new SVID()._Value, "SV", "Secondary variable", HartIOSignalInfo.VariableAssignment.PrimaryVariable, PrimaryVariableCode + 1),
                        CreateSignal(new TVID()._Value, "TV", "Tertiary variable", HartIOSignalInfo.VariableAssignment.PrimaryVariable, PrimaryVariableCode + 2),
                        CreateSignal(new QVID()._Value, "QV", "Quaternary variable", HartIOSignalInfo.VariableAssignment.PrimaryVariable, PrimaryVariableCode + 3),
                        CreateSignal(new PVID()._loopCurrent, "AO", "Loop current", HartIOSignalInfo.VariableAssignment.PrimaryVariable, LoopCurrentCode))
                });
            }
            return processDataInfo;
        }

        /// <summary>
        /// The code is an int so callers can pass sums such as PrimaryVariableCode + 1, since byte
        /// plus int gives int. It is cast back to byte below, so any value above 255 would wrap.
        /// </summary>
        private static IOSignalInfo<HartIOSignalInfo> CreateSignal(string parameterId, string tag, string name, HartIOSignalInfo.VariableAssignment variable, int deviceVariableCode)
        {
            // Label and Descriptor repeat the name, and the signal is left unlocked.
            return new IOSignalInfo<HartIOSignalInfo>
            {
                Id = parameterId,
                Tag = tag,
                Name = name,
                Label = name,
                Descriptor = name,
                SignalType = SignalType.Input,
                IECDatatype = IECDatatype.FloatingPointNumberSinglePrecision,
                IsLocked = false,
                ProtocolSpecificInfo = new HartIOSignalInfo(variable, (byte)deviceVariableCode)
            };
        }
    }
}
