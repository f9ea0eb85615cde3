/*
 * Builds the process data description for the base class: a single analog input signal, held only
 * under the Profibus DPV1 protocol id. The Profibus location and data type are described first,
 * then wrapped in a generic signal that carries its id, type and flags.
 */
using Fdt;
using Fdt.Datatypes;
using Fdt.Datatypes.Profibus;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.IO;
using Fdt.Dtm.IO.Profibus;
using Fdt.Profibus;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;
using System;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Communication
{
    /// <summary>
    /// Provides process data information of a device.
    /// </summary>
    public class ProcessDataProvider : ProcessDataBase
    {
        public ProcessDataProvider(DeviceModelBase deviceModel) : base(deviceModel, DtmOperationExecutionType.Normal)
        {

        }

        /// <summary>
        /// Describes one analog input signal, a 4-byte float at slot 1, index 26 (the AI block's
        /// OUT), API 0, published only for the DPV1 protocol.
        /// </summary>
        protected override Dictionary<Guid, ProcessDataInfo> InitializeProcessDataInfo()
        {
            var processDataInfo = new Dictionary<Guid, ProcessDataInfo>();

            // The Profibus type Float with 4 bytes matches the IEC single-precision type declared
            // on the wrapping signal below.
            var pdProfibus = new Dpv1IOSignalInfo()
            {
                DatatypeInfo = new ProfibusDatatypeInfo()
                {
                    Datatype = ProfibusDatatype.Float,
                    ByteLength = 4,
                },
                Api = 0,
                Slot = 1,
                Index = 26
            };

            // Id "AI01" identifies the signal; it is an input, unlocked and marked as
            // safety-related, and carries the Profibus details above as its protocol-specific
            // info.
            var tmpValue = new IOSignalInfo<Dpv1IOSignalInfo>()
            {
                Id = "AI01",
                Name = "Analog Input 1",
                Label = "Analog Input 1",
                Descriptor = "Analog Input 1",
                SignalType = SignalType.Input,
                IECDatatype = IECDatatype.FloatingPointNumberSinglePrecision,
                IsLocked = false,
                IsSafety = true,
                ProtocolSpecificInfo = pdProfibus,
            };


            // The list holds exactly one item, so this device exposes a single process value.
            var infoProfibus = new ProcessDataInfo
            {
                ProcessDataItems = new FdtList<ProcessDataItem>(tmpValue)
            };

            // Only the DPV1 key is added, so lookups for any other protocol find no entry.
            processDataInfo.Add(ProfibusDpv1Info.ProtocolId, infoProfibus);


            return processDataInfo;
        }
    }
}
