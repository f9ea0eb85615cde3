using System;

namespace Fdt.Hart
{
	public sealed class HartWirelessInfo : HartInfo
	{
		private new const string ProtocolIdString = "74D29D22-F752-40EF-A747-ACA72C791155";
		public new const string ProtocolName = "HART Wireless";
		private static new Guid _protocolGUID;

		/// <summary>
		/// GUID which corresponds to the WirelessHART protocol
		/// </summary>
		public static new Guid ProtocolId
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

		/// <summary>
		/// Creates a BusCategory for the protocol
		/// </summary>
		public static new BusCategory CreateBusCategory(BusCategory.CategoryType category)
		{
			return new BusCategory(ProtocolId, ProtocolName, category);
		}
	}
}
