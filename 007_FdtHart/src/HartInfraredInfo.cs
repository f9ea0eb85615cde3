using System;

namespace Fdt.Hart
{
    public sealed class HartInfraredInfo : HartInfo
    {
        /// <summary>
        /// Hides the base ProtocolId; the Guid is parsed from ProtocolIdString on first read and
        /// cached in _protocolGUID.
        /// </summary>
        public static new Guid ProtocolId
        {
            get
            {
                // Guid.Empty marks the not-yet-parsed state.
                if (_protocolGUID == Guid.Empty)
                {
                    _protocolGUID = new Guid(ProtocolIdString);
                }
                return _protocolGUID;
            }
        }

        public static BusCategory CreateBusCategory(BusCategory.CategoryType category)
        {
            return new BusCategory(ProtocolId, ProtocolName, category);
        }
    }
}
