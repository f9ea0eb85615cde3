using System;

namespace Fdt.Hart
{
	public sealed class HartRs485Info : HartInfo
	{
		private new const string ProtocolIdString = "58001A08-C178-4A59-A76B-9EF9111CB83D";
		public new const string ProtocolName = "HART RS485";
		private static new Guid _protocolGUID;

		/// <summary>
		/// GUID which corresponds to the HART RS485 protocol
		/// </summary>
		public static Guid ProtocolId
		{
			get
			{
				// Parsed lazily on first read and cached; Guid.Empty marks it unset, so a
				// ProtocolIdString that parses to Guid.Empty is re-parsed on every read.
				if (_protocolGUID == Guid.Empty)
				{
					_protocolGUID = new Guid(ProtocolIdString);
				}
                
				return _protocolGUID;
			}
		}
        
		/// <summary>
		/// Creates a BusCategory for the protocol
		/// </summary>
		public static BusCategory CreateBusCategory(BusCategory.CategoryType category)
		{
			return new BusCategory(ProtocolId, ProtocolName, category);
		}
	}
}
