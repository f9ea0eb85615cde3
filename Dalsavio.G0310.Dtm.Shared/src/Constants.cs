/*
 * Collects shared values for the DTM: two function ids tagged with ExecutableFunctionId, GUIDs
 * named for HART protocol variants, a display string, an integer named dueTime and device
 * identification bytes.
 */
using System;
using SydaRio.DtmManager.Gui;

namespace Dalsavio.G0310.Dtm.Shared
{
    [ExecutableFunctionIdConstants]
    public class Constants
    {
        /// <summary>
        /// Being const, 5 is copied into every assembly that uses it at compile time, so changing
        /// it needs those callers rebuilt.
        /// </summary>
        [ExecutableFunctionId]
        public const int OfflineParameterUiFunctionId = 5;
        [ExecutableFunctionId]
        public const int OnlineParameterUiFunctionId = 6;

        public const int Hart = 7;
        /// <summary>
        /// Equals the number of fixed classes DeviceVariable0ID to DeviceVariable5ID.
        /// </summary>
        public const int DeviceVariableNumber = 6;

        /// <summary>
        /// A Guid cannot be const, so these are static readonly and parsed from their strings once,
        /// during type initialization.
        /// </summary>
        public static readonly Guid HartBasicProtocolId = new Guid("036d1498-387b-11d4-86e1-00e0987270b9");
        public static readonly Guid HartFskProtocolId = new Guid("98503B8F-0FFB-4EB7-BB67-F4D6BD16DB8D");
        public static readonly Guid HartInfraredProtocolId = new Guid("EF708CB7-A2A1-42AF-890C-15CEB680CC12");
        public static readonly Guid HartIpProtocolId = new Guid("D122D172-F0C7-4B03-965B-512CD4C0871E");
        public static readonly Guid HartRs485ProtocolId = new Guid("58001A08-C178-4A59-A76B-9EF9111CB83D");
        public static readonly Guid HartWirelessProtocolId = new Guid("74D29D22-F752-40EF-A747-ACA72C791155");
        public static readonly string DtmSpecificLine1 = "Modbus to HART Gateway";
        public static readonly int dueTime = 15000;

        public static byte[] gaucManufacture = { 0x60, 0x1E };
        public static byte[] gaucDeviceTypeCode = { 0xE1, 0x88 };
        public static byte gucDeviceVersion = 0x02;
    }

}
