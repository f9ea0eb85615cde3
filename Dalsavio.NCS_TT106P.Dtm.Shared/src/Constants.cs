using System;
using System.Linq;
using SydaRio.DtmManager.Gui;

namespace Dalsavio.NCS_TT106P.Dtm.Shared
{
    /// <summary>
    /// The attribute marks this class as the place where the dtmMANAGER GUI looks up executable
    /// function ids, so ids declared elsewhere are not found.
    /// </summary>
    [ExecutableFunctionIdConstantsAttribute]
    public class Constants
    {
        /// <summary>
        /// Offline and online ids must stay distinct; they select which parameter UI opens.
        /// </summary>
        [ExecutableFunctionIdAttribute]
        public const int OfflineParameterUiFunctionId = 5;

        [ExecutableFunctionIdAttribute]
        public const int OnlineParameterUiFunctionId = 6;

        public static readonly String Group1Id = "D4203F2F-3A35-457B-B39D-F42797B14FDF";

        /// <summary>
        /// Kept as a static readonly int rather than a const, so assemblies that read it pick up a
        /// changed value without being recompiled.
        /// </summary>
        public static readonly int dueTime = 1000;

        // The Vendor-ID field with the value 0x016C is defined for Dalsavio as manufacturer-ID.
        public const UInt16 VendorID = 364;
        /// <summary>
        /// VendorID 364 equals 0x016C and DeviceIdentNumber 3847 equals 0x0F07; edit the decimal
        /// and hex forms together.
        /// </summary>
        public static readonly string VendorName = "Dalsavio";

        // The Device-ID field with the value 0x0F07 is defined for the device identification.
        public const UInt16 DeviceIdentNumber = 3847;
        // DeviceID
        public static readonly string DeviceID = "NCS_TT106";

        /// <summary>
        /// Block object codes: 1 is the physical block, 2 a function block, 3 the transducer block.
        /// </summary>
        public const byte BlockObjectPhysicalBlock = 1; // System space

        // The values from 2 to 250 are applied to define functional blocks (FUNCTION_BLOCK).
        public const byte BlockObjectFunctionBlock = 2; // Function block

        public const byte BlockObjectTransducerBlock = 3; // Transducer block

        public static readonly string DtmSpecificLine1 = "Temperature";
        /// <summary>
        /// Function block type names; the factory passes one of them as funcType when building
        /// function block keys.
        /// </summary>
        public const string AI = "AI";
        public const string AO = "AO";
        public const string DI = "DI";
        public const string DO = "DO";

        /// <summary>
        /// Alarm names in the order hi_hi, hi, lo, lo_lo, from the highest limit down to the
        /// lowest.
        /// </summary>
        public const string HiHiAlarm = "hi_hi";
        public const string HiAlarm = "hi";
        public const string LoAlarm = "lo";
        public const string LoLoAlarm = "lo_lo";
        /// <summary>
        /// Mode value 16 is the manual mode of a block.
        /// </summary>
        public const byte BLOCK_MODE_MAN = 16;
        public const string LOW = "low";
        public const string HIGH = "high";
        // 0 - 500R
        public const float UPPER_0_500R = 500.0f;
        public const float LOWER_0_500R = 0.0f;
        // 0 - 4000R
        public const float UPPER_0_4000R = 4000.0f;
        public const float LOWER_0_4000R = 0.0f;
        
        // Cu50
        public const float CU50_UPPER = 150.0f;
        public const float CU50_LOWER = -50.0f;
        // Cu100
        public const float CU100_UPPER = 150.0f;
        public const float CU100_LOWER = -50.0f;
        // Pt100
        public const float PT100_UPPER = 850.0f;
        public const float PT100_LOWER = -200.0f;
        // Pt1000
        public const float PT1000_UPPER = 850.0f;
        public const float PT1000_LOWER = -200.0f;

        // +-100mV
        public const float UPPER_100MV = 100.0f;
        public const float LOWER_100MV = -100.0f;

        // B type thermocouple
        public const float B_TC_UPPER = 1820.0f;
        public const float B_TC_LOWER = 0.0f;
        // E type thermocouple
        public const float E_TC_UPPER = 1000.0f;
        public const float E_TC_LOWER = -270.0f;
        // J type thermocouple
        public const float J_TC_UPPER = 1200.0f;
        public const float J_TC_LOWER = -210.0f;
        // K type thermocouple
        public const float K_TC_UPPER = 1372.0f;
        public const float K_TC_LOWER = -270.0f;
        // N type thermocouple
        public const float N_TC_UPPER = 1300.0f;
        public const float N_TC_LOWER = -270.0f;
        // R type thermocouple
        public const float R_TC_UPPER = 1768.0f;
        public const float R_TC_LOWER = -50.0f;
        // S type thermocouple
        public const float S_TC_UPPER = 1768.0f;
        public const float S_TC_LOWER = -50.0f;
        // T type thermocouple
        public const float T_TC_UPPER = 400.0f;
        public const float T_TC_LOWER = -270.0f;

        /// <summary>
        /// Whether the input data dialog is showing
        /// </summary>
        public static Boolean inputdataDialogIsShowing = false;

    }
}
