using System;

namespace Fdt.Hart
{
    /// <summary>
    /// Protocol information of HART: the protocol id and name that a bus category carries. Each
    /// HART variant derives from it and hides the id, the name and the cached Guid with its own.
    /// </summary>
    public class HartInfo
    {
        protected const string ProtocolIdString = "036D1498-387B-11D4-86E1-00E0987270B9";

        public const string ProtocolName = "HART";

        protected static Guid _protocolGUID;

        public static Guid ProtocolId
        {
            get
            {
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
