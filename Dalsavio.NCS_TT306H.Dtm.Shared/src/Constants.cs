/*
 * Holds shared values for the device package: two attributed function ids, protocol Guids, device
 * identification bytes, timing values and a few static settings. Members are read by type name.
 * Fields that are not const or readonly act as process-wide state that any code can change at run
 * time, and every reader sees the change.
 */
using System;
using SydaRio.DtmManager.Gui;

namespace Dalsavio.NCS_TT306H.Dtm.Shared
{
    [ExecutableFunctionIdConstants]
    public class Constants
    {
        [ExecutableFunctionId]
        public const int OfflineParameterUiFunctionId = 5;

        [ExecutableFunctionId]
        public const int OnlineParameterUiFunctionId = 6;
        /// <summary>
        /// Has the same value 6 as OnlineParameterUiFunctionId but no ExecutableFunctionId
        /// attribute, so the two cannot be told apart by value alone.
        /// </summary>
        public const int Hart6 = 6;

        // Protocol ID's
        public static readonly Guid HartBasicProtocolId = new Guid("036d1498-387b-11d4-86e1-00e0987270b9");
        public static readonly Guid HartFskProtocolId = new Guid("98503B8F-0FFB-4EB7-BB67-F4D6BD16DB8D");
        public static readonly Guid HartInfraredProtocolId = new Guid("EF708CB7-A2A1-42AF-890C-15CEB680CC12");
        public static readonly Guid HartIpProtocolId = new Guid("D122D172-F0C7-4B03-965B-512CD4C0871E");
        public static readonly Guid HartRs485ProtocolId = new Guid("58001A08-C178-4A59-A76B-9EF9111CB83D");
        public static readonly Guid HartWirelessProtocolId = new Guid("74D29D22-F752-40EF-A747-ACA72C791155");

        public static readonly string DtmSpecificLine1 = "Temperature";

        //Background Thread延迟时间
        public static readonly int dueTime = 15000;

        public static bool bMethodFlg = false;

        /// <summary>
        /// These arrays are not readonly, and their elements can be changed by any caller. The byte
        /// order is kept as written.
        /// </summary>
        public static byte[] gaucManufacture = new byte[] { 0x60, 0x1E };
        public static byte[] gaucDeviceTypeCode = new byte[] { 0xE6, 0x35 };
        public static byte gucDeviceVsrsion = 0x01;

        public static readonly int FaultDiagInterval = 2000;   //故障诊断时间间隔
        public static string Language = "中文";

        public static float fTriggerLevel = 0.0f;   //测量值突变和上下限报警触发值

    }
}
