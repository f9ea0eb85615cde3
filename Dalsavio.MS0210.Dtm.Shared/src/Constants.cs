/*
 * Shared settings for the DTM: const function ids 5 and 6 marked with ExecutableFunctionId, fixed
 * Guids for six HART protocol variants, and static values read from one place. Const values are
 * copied into calling assemblies at build time, so changing one needs those assemblies rebuilt;
 * the static readonly fields are read at run time instead.
 */
using System;
using SydaRio.DtmManager.Gui;

namespace Dalsavio.MS0210.Dtm.Shared
{
    [ExecutableFunctionIdConstants]
    public class Constants
    {
        [ExecutableFunctionId]
        public const int OfflineParameterUiFunctionId = 5;
        [ExecutableFunctionId]
        public const int OnlineParameterUiFunctionId = 6;
        public static readonly Guid HartBasicProtocolId = new Guid("036d1498-387b-11d4-86e1-00e0987270b9");
        public static readonly Guid HartFskProtocolId = new Guid("98503B8F-0FFB-4EB7-BB67-F4D6BD16DB8D");
        public static readonly Guid HartInfraredProtocolId = new Guid("EF708CB7-A2A1-42AF-890C-15CEB680CC12");
        public static readonly Guid HartIpProtocolId = new Guid("D122D172-F0C7-4B03-965B-512CD4C0871E");
        public static readonly Guid HartRs485ProtocolId = new Guid("58001A08-C178-4A59-A76B-9EF9111CB83D");
        public static readonly Guid HartWirelessProtocolId = new Guid("74D29D22-F752-40EF-A747-ACA72C791155");

        public static readonly string DtmSpecificLine1 = "Temperature";


        public const int Hart6 = 6;

        public static readonly int dueTime = 15000;

        /// <summary>
        /// One value for the whole AppDomain, starting false; a write from any code is seen by
        /// every later reader.
        /// </summary>
        public static bool bMethodFlg = false;

        public static byte[] gaucManufacture = new byte[] { 0x60, 0x1e };
        public static byte[] gaucDeviceTypeCode = new byte[] { 0xe1, 0x85 };
        public static byte gucSoftwareVsrsion = 0X0E;
    }
}
