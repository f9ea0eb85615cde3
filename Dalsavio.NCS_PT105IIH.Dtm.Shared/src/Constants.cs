using System;
using SydaRio.DtmManager.Gui;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared
{
    /// <summary>
    /// The host finds executable function ids through this attribute, so the ids on this class must
    /// be unique.
    /// </summary>
    [ExecutableFunctionIdConstantsAttribute]
    public class Constants
    {
        /// <summary>
        /// Identifier of the Offline Parameter  function.
        /// It has to be a unique int larger than 4 (don't use 0,1,2,3 or 4).
        /// </summary>
        [ExecutableFunctionIdAttribute]
        public const int OfflineParameterUiFunctionId = 5;

        /// <summary>
        /// Identifier of the Online Parameter function.
        /// It is mandatory but has to be a unique int larger than 4 (don't use 0,1,2,3 or 4).
        /// </summary>
        [ExecutableFunctionIdAttribute]
        public const int OnlineParameterUiFunctionId = 6;

        /// <summary>
        /// Compared against the HART protocol revision the device reports.
        /// </summary>
        public const int Hart7 = 7;
        /// <summary>
        /// These protocol ids are matched exactly, so each Guid must stay as written, character for
        /// character.
        /// </summary>
        public static readonly Guid HartBasicProtocolId =
            new Guid("036d1498-387b-11d4-86e1-00e0987270b9");
        public static readonly Guid HartFskProtocolId =
            new Guid("98503B8F-0FFB-4EB7-BB67-F4D6BD16DB8D");
        public static readonly Guid HartInfraredProtocolId =
            new Guid("EF708CB7-A2A1-42AF-890C-15CEB680CC12");
        public static readonly Guid HartIpProtocolId =
            new Guid("D122D172-F0C7-4B03-965B-512CD4C0871E");
        /// <summary>
        /// Id of HART RS485 protocol
        /// </summary>
        public static readonly Guid HartRs485ProtocolId =
            new Guid("58001A08-C178-4A59-A76B-9EF9111CB83D");

        /// <summary>
        /// Id of HART Wireless protocol
        /// </summary>
        public static readonly Guid HartWirelessProtocolId  =
            new Guid("74D29D22-F752-40EF-A747-ACA72C791155");

        /// <summary>
        /// Content for the DTM specific line, that is the first line displayed
        /// at the left hand side on the root child tree area.
        /// In this project case we'll show the current pressure.
        /// </summary>
        public static readonly string DtmSpecificLine1 = "Pressure";

        /// <summary>
        /// Timeout for connect with devices that require specific initializations
        /// before be able to communicate in HART protocol.
        /// </summary>
        public static readonly int dueTime = 15000;

        /// <summary>
        /// A mutable static flag that every user of this class shares.
        /// </summary>
        public static bool bMethodFlg = false;

        /// <summary>
        /// The values are HART unit codes, not ordinals. They jump from 14 to 237, so no enum value
        /// can be computed from another.
        /// </summary>
        public enum PressUnitCode
        {
            InH2O = 1,
            InHg = 2,
            FtH2O = 3,
            mmH2O = 4,
            mmHg = 5,
            psi = 6,
            bar = 7,
            mbar = 8,
            g_SqCm = 9,
            kg_SqCm = 10,
            PA = 11,
            kPA = 12,
            torr = 13,
            ATM = 14,
            MPa = 237,
            in_H2O_4_degrees_C = 238,
            mm_H2O_4_degrees_C = 239
        }

        /// <summary>
        /// Device identity: two manufacturer bytes, two device type bytes and one software revision
        /// byte.
        /// </summary>
        public static byte[] gaucManufacture = new byte[2] { 0x60 , 0x1E };
        public static byte[] gaucDeviceTypeCode = new byte[2]{ 0xE0, 0xB3 };
        public static byte gucSoftwareVsrsion = 0x3D;
    }
}
