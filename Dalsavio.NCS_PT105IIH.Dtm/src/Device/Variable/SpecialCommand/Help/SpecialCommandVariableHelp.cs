/*
 * Supplies static help tokens and option lists for the special-command variables, on top of the
 * members inherited from Table25Help. Each help property passes one fixed string to T or C and
 * returns the result. Each entries property builds a new List<EnumerationEntry> of numeric value
 * and label pairs on every read, so a caller can change the list it gets without affecting later
 * reads. Nothing here holds state and no call order is needed. The one link to other code is
 * UserUnit_Code_Entries, which forwards a list from the base class instead of building its own.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.SpecialCommand.Help
{
    /// <summary>
    /// Neither T nor C is declared in this class, so every unqualified call to them resolves to a
    /// member inherited through Table25Help; a change to their signatures there reaches every
    /// property below.
    /// </summary>
    class SpecialCommandVariableHelp : Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.Table.Table25Help
    {
        #region UserUnit
        /// <summary>
        /// Each UserUnit help property gives T a string literal made of MC_UserUnit_ and the field
        /// name, so MC_UserUnit_Value belongs to Value. Because the key is a literal, renaming the
        /// property leaves the key as it is, and changing the key is a separate edit.
        /// </summary>
        public static ResourceToken UserUnit_Value_Help
        {
            get
            {
                return T("MC_UserUnit_Value");
            }
        }


        /// <summary>
        /// The values this help describes are listed in UserUnit_Mode_Entries further down, the
        /// only UserUnit list with just two options.
        /// </summary>
        public static ResourceToken UserUnit_Mode_Help
        {
            get
            {
                return T("MC_UserUnit_Mode");
            }
        }

        /// <summary>
        /// Goes with UserUnit_Class_Entries, whose codes are not contiguous and end with 0x00.
        /// </summary>
        public static ResourceToken UserUnit_Class_Help
        {
            get
            {
                return T("MC_UserUnit_Class");
            }
        }

        /// <summary>
        /// Goes with UserUnit_Code_Entries, which returns a base-class list instead of building one
        /// here.
        /// </summary>
        public static ResourceToken UserUnit_Code_Help
        {
            get
            {
                return T("MC_UserUnit_Code");
            }
        }

        public static ResourceToken UserUnit_String_Help
        {
            get
            {
                return T("MC_UserUnit_String");
            }
        }

        /// <summary>
        /// Lower and Upper follow the same MC_UserUnit_ key pattern, and neither has an entries
        /// list, so their values are not chosen from options defined in this class.
        /// </summary>
        public static ResourceToken UserUnit_Lower_Help
        {
            get
            {
                return T("MC_UserUnit_Lower");
            }
        }

        public static ResourceToken UserUnit_Upper_Help
        {
            get
            {
                return T("MC_UserUnit_Upper");
            }
        }
        /// <summary>
        /// Only 0 and 1 are defined, labelled through T with the keys disable and enable. Any other
        /// value has no entry in this list.
        /// </summary>
        public static List<EnumerationEntry> UserUnit_Mode_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                new EnumerationEntry(0,T("disable")),
                new EnumerationEntry(1,T("enable")),
                };
            }
        }

        /// <summary>
        /// Codes run from 0x41 to 0x49 with no entry at 0x46, and 0x00 is placed last, so the list
        /// is not in numeric order: the first element is 0x41 and the last is 0x00. The T keys mix
        /// lower-case and capitalised words, so each must be matched exactly as written.
        /// </summary>
        public static List<EnumerationEntry> UserUnit_Class_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                new EnumerationEntry(0x41,T("pressure_classification")),
                new EnumerationEntry(0x42,T("Volumetric_Flow_Classification")),
                new EnumerationEntry(0x43,T("velocity_classification")),
                new EnumerationEntry(0x44,T("volume_classification")),
                new EnumerationEntry(0x45,T("length_classification")),
                new EnumerationEntry(0x47,T("mass_classification")),
                new EnumerationEntry(0x48,T("Mass_Flow_Classification")),
                new EnumerationEntry(0x49,T("Mass_Per_Volume_Classification")),
                new EnumerationEntry(0x00,T("Special")),
                };
            }
        }

        /// <summary>
        /// Unlike every other entries property here, this builds no list. It returns
        /// units_code_pressure_Entries from Table25Help, so the code options do not depend on the
        /// class value chosen. Whether a new list comes back on each read depends on that base
        /// member.
        /// </summary>
        public static List<EnumerationEntry> UserUnit_Code_Entries
        {
            get
            {
                return Table.Table25Help.units_code_pressure_Entries;
            }
        }
        #endregion

        /// <summary>
        /// Counts run from 2 to 16, and each label is the decimal form of its hex value passed to
        /// C: 0x0a gives "10" and 0x10 gives "16". The top count of 16 matches the sixteen X and
        /// sixteen Y help properties in the Special Curve region, and counts 0 and 1 have no entry.
        /// </summary>
        public static List<EnumerationEntry> TotalPointsEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                new EnumerationEntry(0x02,C("2")),
                new EnumerationEntry(0x03,C("3")),
                new EnumerationEntry(0x04,C("4")),
                new EnumerationEntry(0x05,C("5")),
                new EnumerationEntry(0x06,C("6")),
                new EnumerationEntry(0x07,C("7")),
                new EnumerationEntry(0x08,C("8")),
                new EnumerationEntry(0x09,C("9")),
                new EnumerationEntry(0x0a,C("10")),
                new EnumerationEntry(0x0b,C("11")),
                new EnumerationEntry(0x0c,C("12")),
                new EnumerationEntry(0x0d,C("13")),
                new EnumerationEntry(0x0e,C("14")),
                new EnumerationEntry(0x0f,C("15")),
                new EnumerationEntry(0x10,C("16")),
                };
            }
        }
        /// <summary>
        /// Values 0x01 to 0x17 run in order, then jump to 0xFC and 0xFD. A leading zero on a hex
        /// literal such as 0x010 or 0x014 does not change its value, so these read as 0x10 and 0x14
        /// and keep the run in sequence. Every list here that has 0xFC labels it Unknown, and every
        /// list that has 0xFD labels it Spcl.
        /// </summary>
        public static List<EnumerationEntry> Sensor_ProcessConnectionEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x01, C("Conventional")),
                    new EnumerationEntry(0x02, C("Coplanar")),
                    new EnumerationEntry(0x03, C("Remote seal")),
                    new EnumerationEntry(0x04, C("Lvl-2in,c150(ANSI)")),
                    new EnumerationEntry(0x05, C("Lvl-2in,c300(ANSI)")),
                    new EnumerationEntry(0x06, C("Lvl-3in,c150(ANSI)")),
                    new EnumerationEntry(0x07, C("Lvl-3in,c300(ANSI)")),
                    new EnumerationEntry(0x08, C("Lvl-4in,c150(ANSI)")),
                    new EnumerationEntry(0x09, C("Lvl-4in,c300(SNSI)")),
                    new EnumerationEntry(0x0A, C("Lvl-DN80,PN40")),
                    new EnumerationEntry(0x0B, C("Lvl-DN100,PN40")),
                    new EnumerationEntry(0x0C, C("")),
                    new EnumerationEntry(0x0D, C("Lvl-50DN,6PN")),
                    new EnumerationEntry(0x0E, C("Lvl-50DN,40PN")),
                    new EnumerationEntry(0x0F, C("1/2in,NPTF")),
                    new EnumerationEntry(0x010, C("")),
                    new EnumerationEntry(0x011, C("1/4in,NPTF")),
                    new EnumerationEntry(0x12, C("Auto Clave F-250-C")),
                    new EnumerationEntry(0x13, C("Tri-Clamp")),
                    new EnumerationEntry(0x014, C("Fractional Line Fit")),
                    new EnumerationEntry(0x15, C("1/8in,NPTF")),
                    new EnumerationEntry(0x16, C("VCR")),
                    new EnumerationEntry(0x17, C("PMC")),
                    new EnumerationEntry(0xFC, C("Unknown")),
                    new EnumerationEntry(0xFD, C("Spcl"))
                };
            }
        }

        /// <summary>
        /// Only four material codes, 0x01 to 0x04, plus 0xFC and 0xFD. Unlike the O-ring and
        /// drain-vent lists, there is no 0x00 None entry, so a value of 0 finds no label here.
        /// </summary>
        public static List<EnumerationEntry> Sensor_ProcessConnectionMaterialEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x01, C("Carbon Steel")),
                    new EnumerationEntry(0x02, C("316 SST")),
                    new EnumerationEntry(0x03, C("Hast-C")),
                    new EnumerationEntry(0x04, C("Monel")),
                    new EnumerationEntry(0xFC, C("Unknown")),
                    new EnumerationEntry(0xFD, C("Spcl"))
                };
            }
        }
        /// <summary>
        /// 0x00 is None and the materials start at 0x09, leaving 0x01 to 0x08 without labels. The
        /// same labels sit at other numbers in the drain-vent list: PTFE is 0x09 here but 0x02
        /// there, and Buna-N is 0x0B here but 0x04 there. Values from one list must never be used
        /// to look up the other.
        /// </summary>
        public static List<EnumerationEntry> Sensor_ORingMaterialEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x00, C("None")),
                    new EnumerationEntry(0x09, C("PTFE")),
                    new EnumerationEntry(0x0A, C("Viton")),
                    new EnumerationEntry(0x0B, C("Buna-N")),
                    new EnumerationEntry(0x0C, C("Ethylene/Propylene")),
                    new EnumerationEntry(0x0D, C("PTFE Glass")),
                    new EnumerationEntry(0x0E, C("PTFE Graphite")),
                    new EnumerationEntry(0xFC, C("Unknown")),
                    new EnumerationEntry(0xFD, C("Spcl"))
                };
            }
        }
        /// <summary>
        /// Materials start at 0x02, so 0x01 has no entry. The labels match the first three O-ring
        /// materials, but the values do not.
        /// </summary>
        public static List<EnumerationEntry> Sensor_DrainVentMaterialEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x00, C("None")),
                    new EnumerationEntry(0x02, C("PTFE")),
                    new EnumerationEntry(0x03, C("Viton")),
                    new EnumerationEntry(0x04, C("Buna-N")),
                    new EnumerationEntry(0xFC, C("Unknown")),
                    new EnumerationEntry(0xFD, C("Spcl"))
                };
            }
        }
        /// <summary>
        /// Seal types cover 0x00 to 0x0E with no gaps, then add 0xFC and 0xFD, making seventeen
        /// entries.
        /// </summary>
        public static List<EnumerationEntry> Sensor_RsSealTypeEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x00, C("None")),
                    new EnumerationEntry(0x01, C("CTW")),
                    new EnumerationEntry(0x02, C("EFW")),
                    new EnumerationEntry(0x03, C("PFW")),
                    new EnumerationEntry(0x04, C("RFW")),
                    new EnumerationEntry(0x05, C("RTW")),
                    new EnumerationEntry(0x06, C("SCW")),
                    new EnumerationEntry(0x07, C("SSW")),
                    new EnumerationEntry(0x08, C("Hi temp")),
                    new EnumerationEntry(0x09, C("FFW")),
                    new EnumerationEntry(0x0A, C("UCW")),
                    new EnumerationEntry(0x0B, C("TSW")),
                    new EnumerationEntry(0x0C, C("NWSP")),
                    new EnumerationEntry(0x0D, C("SSAP")),
                    new EnumerationEntry(0x0E, C("SSHP")),
                    new EnumerationEntry(0xFC, C("Unknown")),
                    new EnumerationEntry(0xFD, C("Spcl"))
                };
            }
        }
        /// <summary>
        /// Holds the same sixteen value and label pairs as Sensor_FillFluidEntries further down.
        /// The two lists are built separately, so an edit to one does not carry over to the other.
        /// </summary>
        public static List<EnumerationEntry> Sensor_RsFillFluidEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x00, C("None")),
                    new EnumerationEntry(0x01, C("Silicone Oil")),
                    new EnumerationEntry(0x02, C("Inert")),
                    new EnumerationEntry(0x03, C("Syltherm 800")),
                    new EnumerationEntry(0x04, C("Glycerin/H2O")),
                    new EnumerationEntry(0x05, C("Prop Gly/H2O")),
                    new EnumerationEntry(0x06, C("Neobee-M20")),
                    new EnumerationEntry(0x07, C("Syltherm XLT")),
                    new EnumerationEntry(0x08, C("Dioctyl phthalate")),
                    new EnumerationEntry(0x09, C("D.C.704")),
                    new EnumerationEntry(0x0A, C("Therminol 66")),
                    new EnumerationEntry(0x0B, C("D.C.210H")),
                    new EnumerationEntry(0x0C, C("Distilled water")),
                    new EnumerationEntry(0x0D, C("D.C.200")),
                    new EnumerationEntry(0xFC, C("Unknown")),
                    new EnumerationEntry(0xFD, C("Spcl"))
                };
            }
        }
        /// <summary>
        /// The only sensor list here with 0xFC but no 0xFD entry. Values 0x00 to 0x02 are the seal
        /// counts none, one and two, so a count above two has no label.
        /// </summary>
        public static List<EnumerationEntry> Sensor_NrbOfRemoteSealsEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x00, C("None")),
                    new EnumerationEntry(0x01, C("One Seal")),
                    new EnumerationEntry(0x02, C("Two Seal")),
                    new EnumerationEntry(0xFC, C("Unknown"))
                };
            }
        }
        /// <summary>
        /// Skips 0x01 and 0x07 and has the same nine entries as Sensor_IsolatingDiaphragmEntries.
        /// Each list is built on its own, so both must be edited if they are to stay equal.
        /// </summary>
        public static List<EnumerationEntry> Sensor_RsIsolatorMaterialEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x00, C("None")),
                    new EnumerationEntry(0x02, C("361 SST")),
                    new EnumerationEntry(0x03, C("Hast-C")),
                    new EnumerationEntry(0x04, C("Monel")),
                    new EnumerationEntry(0x05, C("Co-Cr-Ni")),
                    new EnumerationEntry(0x06, C("Tantalum")),
                    new EnumerationEntry(0x08, C("PTFE coated 316L SST")),
                    new EnumerationEntry(0xFC, C("Unknown")),
                    new EnumerationEntry(0xFD, C("Spcl"))
                };
            }
        }
        /// <summary>
        /// Repeats Sensor_RsFillFluidEntries entry for entry, from None at 0x00 through 0x0D, then
        /// 0xFC and 0xFD.
        /// </summary>
        public static List<EnumerationEntry> Sensor_FillFluidEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x00, C("None")),
                    new EnumerationEntry(0x01, C("Silicone Oil")),
                    new EnumerationEntry(0x02, C("Inert")),
                    new EnumerationEntry(0x03, C("Syltherm 800")),
                    new EnumerationEntry(0x04, C("Glycerin/H2O")),
                    new EnumerationEntry(0x05, C("Prop Gly/H2O")),
                    new EnumerationEntry(0x06, C("Neobee-M20")),
                    new EnumerationEntry(0x07, C("Syltherm XLT")),
                    new EnumerationEntry(0x08, C("Dioctyl phthalate")),
                    new EnumerationEntry(0x09, C("D.C.704")),
                    new EnumerationEntry(0x0A, C("Therminol 66")),
                    new EnumerationEntry(0x0B, C("D.C.210H")),
                    new EnumerationEntry(0x0C, C("Distilled water")),
                    new EnumerationEntry(0x0D, C("D.C.200")),
                    new EnumerationEntry(0xFC, C("Unknown")),
                    new EnumerationEntry(0xFD, C("Spcl"))
                };
            }
        }
        public static List<EnumerationEntry> Sensor_IsolatingDiaphragmEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x00, C("None")),
                    new EnumerationEntry(0x02, C("361 SST")),
                    new EnumerationEntry(0x03, C("Hast-C")),
                    new EnumerationEntry(0x04, C("Monel")),
                    new EnumerationEntry(0x05, C("Co-Cr-Ni")),
                    new EnumerationEntry(0x06, C("Tantalum")),
                    new EnumerationEntry(0x08, C("PTFE coated 316L SST")),
                    new EnumerationEntry(0xFC, C("Unknown")),
                    new EnumerationEntry(0xFD, C("Spcl"))
                };
            }
        }
        /// <summary>
        /// Four values, 0x00 to 0x03, with no Unknown or Spcl entry, so 0xFC or 0xFD finds nothing
        /// in this list.
        /// </summary>
        public static List<EnumerationEntry> Sensor_PressureTypeEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x00, C("Pressure")),
                    new EnumerationEntry(0x01, C("Differential Pressure")),
                    new EnumerationEntry(0x02, C("Gage Pressure")),
                    new EnumerationEntry(0x03, C("Absolute Pressure"))
                };
            }
        }
        /// <summary>
        /// Two options, Low at 0x00 and High at 0x01. The help text for the variable that uses them
        /// comes from Index_182_Help.
        /// </summary>
        public static List<EnumerationEntry> Index_182_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x00, C("Low")),
                    new EnumerationEntry(0x01, C("High"))
                };
            }
        }
        /// <summary>
        /// Values are not in numeric order: 0x08, 0x18 and 0x28 come first, then 0x16, 0x17 and
        /// 0x0D, with 0x00 last. The labels given to C are whole phrases rather than the short
        /// words used elsewhere, so an edit to a label changes the text passed to C directly.
        /// </summary>
        public static List<EnumerationEntry> Processor_function_codeEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x08, C("restore_to_default_factory")),
                    new EnumerationEntry(0x18, C("restore_to_factory")),
                    new EnumerationEntry(0x28, C("save_as_factory")),
                    new EnumerationEntry(0x16, C("Restore the range")),
                    new EnumerationEntry(0x17, C("Restore the PV zero")),
                    new EnumerationEntry(0x0D, C("Reset Current Calibration")),
                    new EnumerationEntry(0x00, C("Returns the instrument card version number")),
                };
            }
        }
        /// <summary>
        /// Five options, 0 to 4, each labelled through T with LcdDisType_ followed by the value as
        /// two digits, so 3 maps to LcdDisType_03. A sixth option would follow the pattern as value
        /// 5 with key LcdDisType_05.
        /// </summary>
        public static List<EnumerationEntry> LcdDisTypeEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0, T("LcdDisType_00")),
                    new EnumerationEntry(1, T("LcdDisType_01")),
                    new EnumerationEntry(2, T("LcdDisType_02")),
                    new EnumerationEntry(3, T("LcdDisType_03")),
                    new EnumerationEntry(4, T("LcdDisType_04")),
                };
            }
        }
        /// <summary>
        /// Same pattern with three options: value 0 maps to LcdEnCode_00, value 1 to LcdEnCode_01
        /// and value 2 to LcdEnCode_02.
        /// </summary>
        public static List<EnumerationEntry> LcdEnCodeEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0, T("LcdEnCode_00")),
                    new EnumerationEntry(1, T("LcdEnCode_01")),
                    new EnumerationEntry(2, T("LcdEnCode_02")),
                };
            }
        }

        #region Special Curve
        /// <summary>
        /// Only this total-point help goes through T, with an MC_ key. The thirty-two point helps
        /// that follow give C the bare names X1 to X16 and Y1 to Y16, one for each point up to the
        /// 16 that TotalPointsEntries allows.
        /// </summary>
        public static ResourceToken SpecialCurve_TotalPoints_Help
        {
            get
            {
                return T("MC_SpecialCurveTotalPoint");
            }
        }
        /// <summary>
        /// Every X and Y help has this shape: SpecialCurve_Xn_Help returns C("Xn"), so the digits
        /// in the property name and in its string must stay the same when a point is added or
        /// renumbered.
        /// </summary>
        public static ResourceToken SpecialCurve_X1_Help
        {
            get
            {
                return C("X1");
            }
        }
        public static ResourceToken SpecialCurve_X2_Help
        {
            get
            {
                return C("X2");
            }
        }
        public static ResourceToken SpecialCurve_X3_Help
        {
            get
            {
                return C("X3");
            }
        }
        public static ResourceToken SpecialCurve_X4_Help
        {
            get
            {
                return C("X4");
            }
        }
        public static ResourceToken SpecialCurve_X5_Help
        {
            get
            {
                return C("X5");
            }
        }
        public static ResourceToken SpecialCurve_X6_Help
        {
            get
            {
                return C("X6");
            }
        }
        public static ResourceToken SpecialCurve_X7_Help
        {
            get
            {
                return C("X7");
            }
        }
        public static ResourceToken SpecialCurve_X8_Help
        {
            get
            {
                return C("X8");
            }
        }
        public static ResourceToken SpecialCurve_X9_Help
        {
            get
            {
                return C("X9");
            }
        }
        public static ResourceToken SpecialCurve_X10_Help
        {
            get
            {
                return C("X10");
            }
        }
        public static ResourceToken SpecialCurve_X11_Help
        {
            get
            {
                return C("X11");
            }
        }
        public static ResourceToken SpecialCurve_X12_Help
        {
            get
            {
                return C("X12");
            }
        }
        public static ResourceToken SpecialCurve_X13_Help
        {
            get
            {
                return C("X13");
            }
        }
        public static ResourceToken SpecialCurve_X14_Help
        {
            get
            {
                return C("X14");
            }
        }
        public static ResourceToken SpecialCurve_X15_Help
        {
            get
            {
                return C("X15");
            }
        }
        public static ResourceToken SpecialCurve_X16_Help
        {
            get
            {
                return C("X16");
            }
        }
        /// <summary>
        /// The Y helps mirror the X helps for indices 1 to 16. A curve point with an X help but no
        /// Y help, or the reverse, would break that one-to-one match.
        /// </summary>
        public static ResourceToken SpecialCurve_Y1_Help
        {
            get
            {
                return C("Y1");
            }
        }
        public static ResourceToken SpecialCurve_Y2_Help
        {
            get
            {
                return C("Y2");
            }
        }
        public static ResourceToken SpecialCurve_Y3_Help
        {
            get
            {
                return C("Y3");
            }
        }
        public static ResourceToken SpecialCurve_Y4_Help
        {
            get
            {
                return C("Y4");
            }
        }
        public static ResourceToken SpecialCurve_Y5_Help
        {
            get
            {
                return C("Y5");
            }
        }
        public static ResourceToken SpecialCurve_Y6_Help
        {
            get
            {
                return C("Y6");
            }
        }
        public static ResourceToken SpecialCurve_Y7_Help
        {
            get
            {
                return C("Y7");
            }
        }
        public static ResourceToken SpecialCurve_Y8_Help
        {
            get
            {
                return C("Y8");
            }
        }
        public static ResourceToken SpecialCurve_Y9_Help
        {
            get
            {
                return C("Y9");
            }
        }
        public static ResourceToken SpecialCurve_Y10_Help
        {
            get
            {
                return C("Y10");
            }
        }
        public static ResourceToken SpecialCurve_Y11_Help
        {
            get
            {
                return C("Y11");
            }
        }
        public static ResourceToken SpecialCurve_Y12_Help
        {
            get
            {
                return C("Y12");
            }
        }
        public static ResourceToken SpecialCurve_Y13_Help
        {
            get
            {
                return C("Y13");
            }
        }
        public static ResourceToken SpecialCurve_Y14_Help
        {
            get
            {
                return C("Y14");
            }
        }
        public static ResourceToken SpecialCurve_Y15_Help
        {
            get
            {
                return C("Y15");
            }
        }
        public static ResourceToken SpecialCurve_Y16_Help
        {
            get
            {
                return C("Y16");
            }
        }

        /// <summary>
        /// Although still inside the Special Curve region, this and every property after it are not
        /// point helps. They cover current limits, sensor fields, index 182, the processor
        /// function, the LCD and the low cut, and each calls T with a key starting MC_.
        /// </summary>
        public static ResourceToken Low_Saturation_Current_Help
        {
            get
            {
                return T("MC_Low_Saturation_Current");
            }
        }

        /// <summary>
        /// The saturation and alarm helps come in low and high pairs whose keys differ only in Low
        /// or High, so a new current limit would follow the same naming.
        /// </summary>
        public static ResourceToken High_Saturation_Current_Help
        {
            get
            {
                return T("MC_High_Saturation_Current");
            }
        }

        public static ResourceToken Low_Alarm_Current_Help
        {
            get
            {
                return T("MC_Low_Alarm_Current");
            }
        }

        public static ResourceToken High_Alarm_Current_Help
        {
            get
            {
                return T("MC_High_Alarm_Current");
            }
        }

        /// <summary>
        /// The sensor help keys repeat the entries property stem with an MC_ prefix: this one
        /// passes MC_Sensor_ProcessConnection, and its options come from
        /// Sensor_ProcessConnectionEntries.
        /// </summary>
        public static ResourceToken Sensor_ProcessConnection_Help
        {
            get
            {
                return T("MC_Sensor_ProcessConnection");
            }
        }

        public static ResourceToken Sensor_ProcessConnectionMaterial_Help
        {
            get
            {
                return T("MC_Sensor_ProcessConnectionMaterial");
            }
        }


        public static ResourceToken Sensor_ORingMaterial_Help
        {
            get
            {
                return T("MC_Sensor_ORingMaterial");
            }
        }

        public static ResourceToken Sensor_DrainVentMaterial_Help
        {
            get
            {
                return T("MC_Sensor_DrainVentMaterial");
            }
        }

        public static ResourceToken Sensor_RsSealType_Help
        {
            get
            {
                return T("MC_Sensor_RsSealType");
            }
        }

        public static ResourceToken Sensor_RsFillFluid_Help
        {
            get
            {
                return T("MC_Sensor_RsFillFluid");
            }
        }

        /// <summary>
        /// Its options come from Sensor_NrbOfRemoteSealsEntries, which is the sensor list without a
        /// Spcl entry.
        /// </summary>
        public static ResourceToken Sensor_NrbOfRemoteSeals_Help
        {
            get
            {
                return T("MC_Sensor_NrbOfRemoteSeals");
            }
        }

        public static ResourceToken Sensor_RsIsolatorMaterial_Help
        {
            get
            {
                return T("MC_Sensor_RsIsolatorMaterial");
            }
        }

        public static ResourceToken Sensor_FillFluid_Help
        {
            get
            {
                return T("MC_Sensor_FillFluid");
            }
        }

        public static ResourceToken Sensor_IsolatingDiaphragm_Help
        {
            get
            {
                return T("MC_Sensor_IsolatingDiaphragm");
            }
        }

        /// <summary>
        /// Its options come from Sensor_PressureTypeEntries, which has neither Unknown nor Spcl.
        /// </summary>
        public static ResourceToken Sensor_PressureType_Help
        {
            get
            {
                return T("MC_Sensor_PressureType");
            }
        }

        /// <summary>
        /// Paired with Index_182_Entries, which offers only Low and High.
        /// </summary>
        public static ResourceToken Index_182_Help
        {
            get
            {
                return T("MC_Index_182");
            }
        }
        /// <summary>
        /// The one property whose key does not echo its own name: it passes MC_TrimValue, so a
        /// search of the keys for FValue or 182 will not find the text this returns.
        /// </summary>
        public static ResourceToken FValue_182_Help
        {
            get
            {
                return T("MC_TrimValue");
            }
        }

        /// <summary>
        /// Has no entries list, so the value it describes is not picked from options in this class.
        /// </summary>
        public static ResourceToken SensorPreValue_Help
        {
            get
            {
                return T("MC_SensorPreValue");
            }
        }

        /// <summary>
        /// Describes the codes in Processor_function_codeEntries, whose values are listed out of
        /// numeric order.
        /// </summary>
        public static ResourceToken Processor_function_code_Help
        {
            get
            {
                return T("MC_Processor_function_code");
            }
        }

        /// <summary>
        /// Goes with LcdDisTypeEntries. LcdEnCode_Help below goes with LcdEnCodeEntries in the same
        /// way.
        /// </summary>
        public static ResourceToken LcdDisType_Help
        {
            get
            {
                return T("MC_LcdDisType");
            }
        }

        public static ResourceToken LcdEnCode_Help
        {
            get
            {
                return T("MC_LcdEnCode");
            }
        }

        /// <summary>
        /// The last help in the class. Like SensorPreValue_Help, it has no entries list, so its
        /// value is not chosen from options defined here.
        /// </summary>
        public static ResourceToken LowCutValue_Help
        {
            get
            {
                return T("MC_LowCutValue");
            }
        }
        #endregion
    }
}
