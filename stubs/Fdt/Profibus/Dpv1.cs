// Stand-in for the FDT common components: the PROFIBUS DP-V1 messages between a DTM and the DP-V1
// channel of its parent (connect to a slave address, acyclic read and write of a slot/index, the
// negative answer's error code), a PROFIBUS slave's address and the network data of a DP-V1 slave,
// the process data of a DP-V1 signal, and a document a device refers to.
using System;

namespace Fdt.Communication.Profibus
{
    public class Dpv1ConnectRequest : ConnectRequest
    {
        public Dpv1ConnectRequest(string dtmSystemTag, byte communicationReferenceKind, Fdt.Dtm.Network.Profibus.ProfibusDeviceAddress address)
            : base(Fdt.Profibus.ProfibusDpv1Info.ProtocolId, dtmSystemTag)
        {
            CommunicationReferenceKind = communicationReferenceKind;
            Address = address;
        }

        /// <summary>The kind of DP-V1 connection (0: class 2 master).</summary>
        public byte CommunicationReferenceKind { get; private set; }

        public Fdt.Dtm.Network.Profibus.ProfibusDeviceAddress Address { get; private set; }
    }

    public class Dpv1ConnectResponse : ConnectResponse
    {
        public Dpv1ConnectResponse(Guid communicationReference) : base(communicationReference)
        {
        }
    }

    public class Dpv1DisconnectRequest : DisconnectRequest
    {
        public Dpv1DisconnectRequest(Guid communicationReference, bool abortPendingTransactions) : base(communicationReference)
        {
            AbortPendingTransactions = abortPendingTransactions;
        }

        public bool AbortPendingTransactions { get; private set; }
    }

    public class Dpv1DisconnectResponse : DisconnectResponse
    {
        public Dpv1DisconnectResponse(Guid communicationReference) : base(communicationReference)
        {
        }
    }

    /// <summary>Reads the data of a slot and index.</summary>
    public class Dpv1ReadRequest : TransactionRequest
    {
        public Dpv1ReadRequest(byte slot, byte index)
        {
            Slot = slot;
            Index = index;
        }

        public byte Slot { get; private set; }

        public byte Index { get; private set; }
    }

    /// <summary>Writes the data of a slot and index.</summary>
    public class Dpv1WriteRequest : TransactionRequest
    {
        public Dpv1WriteRequest(byte slot, byte index, byte[] data)
        {
            Slot = slot;
            Index = index;
            Data = data;
        }

        public byte Slot { get; private set; }

        public byte Index { get; private set; }

        public byte[] Data { get; private set; }
    }

    /// <summary>A slave's answer: its data, or the error code of a negative answer (empty or all zero: positive).</summary>
    public abstract class Dpv1TransactionResponse : TransactionResponse
    {
        public byte[] CommunicationData { get; set; }

        public byte[] ErrorCode { get; set; }
    }

    public class Dpv1ReadResponse : Dpv1TransactionResponse
    {
    }

    public class Dpv1WriteResponse : Dpv1TransactionResponse
    {
    }
}

namespace Fdt.Dtm.Network.Profibus
{
    using System.Collections.Generic;

    /// <summary>The address of a PROFIBUS slave, 0 to 126.</summary>
    public class ProfibusDeviceAddress : IVerifiable
    {
        public ProfibusDeviceAddress(byte address)
        {
            Address = address;
        }

        public byte Address { get; set; }

        public void Verify()
        {
            if (Address > 126)
            {
                throw new ArgumentOutOfRangeException("Address", Address, "The PROFIBUS address must be 0 to 126.");
            }
        }
    }

    /// <summary>The network data of a DP-V1 slave: its slave flags, parameter data, configuration and lengths, as a master configures it.</summary>
    public class ProfibusNetworkData
    {
        public Document DeviceDescriptionReference { get; set; }

        public bool SlaveFlagExtraAlarmSap { get; set; }
        public bool SlaveFlagDpv1DataTypes { get; set; }
        public bool SlaveFlagDpv1Slave { get; set; }
        public bool SlaveFlagPublisherSupport { get; set; }
        public bool SlaveFlagFailSafe { get; set; }
        public bool SlaveFlagNaToAbort { get; set; }
        public bool SlaveFlagIgnoreAutoClear { get; set; }

        public int MaxDiagDataLen { get; set; }
        public int MaxAlarmLen { get; set; }
        public int MaxChannelDataLen { get; set; }
        public int DiagUpdateDelay { get; set; }
        public int AlarmMode { get; set; }
        public int C1ResponseTimeout { get; set; }

        public bool PrmDataWdOn { get; set; }
        public bool PrmDataFreezeMode { get; set; }
        public bool PrmDataSyncMode { get; set; }
        public bool PrmDataLockReq { get; set; }
        public bool PrmDataUnlockReq { get; set; }
        public int PrmDataWdFact1 { get; set; }
        public int PrmDataWdFact2 { get; set; }
        public int PrmDataMinTsdr { get; set; }
        public int PrmDataIdentNumber { get; set; }
        public int PrmDataGroupIdent { get; set; }
        public bool PrmDataWdBase1ms { get; set; }
        public bool PrmDataFailSafe { get; set; }
        public bool PrmDataFailSafeRequired { get; set; }
        public bool PrmDataDpv1Enable { get; set; }
        public bool PrmDataCheckCfgMode { get; set; }
        public bool PrmDataUpdateAlarmRequired { get; set; }
        public bool PrmDataUpdateAlarm { get; set; }
        public bool PrmDataStatusAlarmRequired { get; set; }
        public bool PrmDataStatusAlarm { get; set; }
        public bool PrmDataManufacturerSpecificAlarmRequired { get; set; }
        public bool PrmDataManufacturerSpecificAlarm { get; set; }
        public bool PrmDataDiagnosticAlarmRequired { get; set; }
        public bool PrmDataDiagnosticAlarm { get; set; }
        public bool PrmDataProcessAlarmRequired { get; set; }
        public bool PrmDataProcessAlarm { get; set; }
        public bool PrmDataPullPlugAlarmRequired { get; set; }
        public bool PrmDataPullPlugAlarm { get; set; }
        public bool PrmDataBlockStructure { get; set; }
        public bool PrmDataBlockStructureRequired { get; set; }
        public bool PrmDataIsochronMode { get; set; }
        public bool PrmDataIsochronModeRequired { get; set; }
        public bool PrmDataPrmCmd { get; set; }
        public byte[] PrmDataUsrPrmData { get; set; }

        public byte[] CfgData { get; set; }
        public byte[] AddTabData { get; set; }
        public byte[] SlaveUserData { get; set; }
        public byte[] ExtPrmData { get; set; }

        public int MaxModules { get; set; }
        public int MaxInputLen { get; set; }
        public int MaxOutputLen { get; set; }
        public int MaxDataLen { get; set; }
        public int CurrentInputLen { get; set; }
        public int CurrentOutputLen { get; set; }
    }
}

namespace Fdt.Dtm
{
    /// <summary>A document a device refers to (its description, a manual).</summary>
    public class Document
    {
        public enum DocumentClassification
        {
            Other
        }

        public DocumentClassification Classification { get; set; }

        public string Label { get; set; }

        public string MediaType { get; set; }

        public Uri PathOrUrl { get; set; }
    }
}

namespace Fdt.Datatypes.Profibus
{
    public enum ProfibusDatatype
    {
        Float
    }

    public class ProfibusDatatypeInfo
    {
        public ProfibusDatatype Datatype { get; set; }

        public int ByteLength { get; set; }
    }
}

namespace Fdt.Dtm.IO.Profibus
{
    using Fdt.Datatypes.Profibus;

    /// <summary>Where a DP-V1 signal is: API, slot, index, and its data type.</summary>
    public class Dpv1IOSignalInfo
    {
        public ProfibusDatatypeInfo DatatypeInfo { get; set; }

        public uint Api { get; set; }

        public byte Slot { get; set; }

        public byte Index { get; set; }
    }
}

namespace Fdt.Communication.Profibus
{
    public class Dpv1AbortMessage : AbortMessage
    {
        public Dpv1AbortMessage(Guid communicationReference, FdtList<AbortDetails> details) : base(communicationReference, details)
        {
        }
    }
}
