/*
 * Gives HART IP its own protocol id and name, hiding the HartInfo members with `new`, and builds
 * bus categories stamped with them.
 */
using System;
using System.Security.Policy;

namespace Fdt.Hart
{
	public sealed class HartIpInfo : HartInfo
	{
		private new const string ProtocolIdString = "D122D172-F0C7-4B03-965B-512CD4C0871E";
		public new const string ProtocolName = "HART IP";
		private static new Guid _protocolGUID;

		public static new Guid ProtocolId
		{
			get
			{
				// Guid.Empty means the id is not parsed yet, so the string is parsed on the first
				// read and then cached.
				if (_protocolGUID == Guid.Empty)
				{
					_protocolGUID = new Guid(ProtocolIdString);
				}
				return _protocolGUID;
			}
		}

		public new static BusCategory CreateBusCategory(BusCategory.CategoryType category)
		{
			return new BusCategory(ProtocolId, ProtocolName, category);
		}
	}
}
