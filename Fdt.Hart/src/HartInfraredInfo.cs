/*
 * Supplies the identifier and display name of the HART infrared protocol, hiding the base class's
 * same-named members, and builds bus categories tagged with them.
 */
using System;

namespace Fdt.Hart
{
    public sealed class HartInfraredInfo : HartInfo
    {
        private new const string ProtocolIdString = "EF708CB7-A2A1-42AF-890C-15CEB680CC12";
        public new const string ProtocolName = "HART Infrared";
        private static new Guid _protocolGUID;

        public static new Guid ProtocolId
        {
            get
            {
                // Guid.Empty marks the value as not yet parsed, so the string is parsed on first
                // read and cached.
                if (_protocolGUID == Guid.Empty)
                {
                    _protocolGUID = new Guid(ProtocolIdString);
                }
                return _protocolGUID;
            }
        }

        public static BusCategory CreateBusCategory(BusCategory.CategoryType category)
        {
            // Uses this class's hiding members, not the base class's.
            return new BusCategory(ProtocolId, ProtocolName, category);
        }
    }
}
