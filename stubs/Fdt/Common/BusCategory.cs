// Stand-in for the FDT common components: a bus protocol and the role it plays for a device type.
using System;

namespace Fdt
{
    public class BusCategory
    {
        public enum CategoryType
        {
            Physical,
            FieldBus,
            Logical
        }

        public BusCategory(Guid protocolId, string protocolName, CategoryType communicationType)
        {
            ProtocolId = protocolId;
            ProtocolName = protocolName;
            CommunicationType = communicationType;
        }

        public Guid ProtocolId { get; private set; }

        public string ProtocolName { get; private set; }

        public CategoryType CommunicationType { get; private set; }

        public override string ToString()
        {
            return string.Format("{0} {{{1}}} ({2})", ProtocolName, ProtocolId, CommunicationType);
        }
    }
}
