/*
 * Supplies the display metadata for the additional physical-block parameters. Each parameter has a
 * pair of ResourceToken getters built from string keys: a label, and a description whose key is
 * usually the label key plus "_help". Enumerated parameters also get a getter that builds a
 * List<EnumerationEntry>, pairing each stored numeric value with its text. The
 * ...DefaultValueIndex fields at the top line up with positions in the matching Entries lists. The
 * diagnosis and diagnosis-mask getters for the same bit call the same private builder, and every
 * Entries read allocates a new list, so nothing is cached or shared between callers.
 */
using System.Collections.Generic;

using Dalsavio.NCS_TT106P.Dtm.Shared;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.PhysicalBlock
{
    /// <summary>
    /// Has only static members, so callers read it through the type name; T and C, called
    /// unqualified, come from ParametersHelp or its bases.
    /// </summary>
    internal class PhysAdditionalParamsHelp : ParametersHelp
    {
        #region Default values

        /// <summary>
        /// Revision defaults are held as text, with the same "1.0" for software and hardware; the
        /// two fields are independent, so changing one leaves the other as it is.
        /// </summary>
        public static string SoftwareRevDefaultValue = "1.0";
        public static string HardwareRevDefaultValue = "1.0";
        /// <summary>
        /// Taken from the shared Constants class rather than a literal; as a static initializer it
        /// is evaluated once, when this class is first initialized.
        /// </summary>
        public static string DeviceIdDefaultValue = Constants.DeviceID;
        /// <summary>
        /// A literal string that is not passed through T or C here, unlike the label and
        /// description keys below.
        /// </summary>
        public static string DeviceCertificationDefaultValue = "See plate";
        /// <summary>
        /// These indexes are positions in the Entries lists, not stored values: WriteLocking index
        /// 0 is the first entry, labelled Off, whose value is 2457, so the trailing comments
        /// describe the entry at that position.
        /// </summary>
        public static int WriteLockingDefaultValueIndex = 0;      //  off 
        /// <summary>
        /// Index 0 of FactoryResetEntries is value 0x00, no_function; from position 2 on, position
        /// and value diverge (position 2 holds 0x09CA), so an index is not interchangeable with a
        /// value.
        /// </summary>
        public static int FactoryResetDefaultValueIndex = 0;       //  no function
        /// <summary>
        /// In LocalOpEnaEntries position and value coincide (0 disabled, 1 enabled), so this
        /// default reads the same either way.
        /// </summary>
        public static int LocalOpEnaDefaultValueIndex = 0;        //  disabled
        /// <summary>
        /// Index 2 picks the third IdentNumberSelectorEntries item, value 0x7F; no entry has the
        /// value 2, so reading this number as a value would match nothing.
        /// </summary>
        public static int IdentNumberSelectorDefaultValueIndex = 2;
        /// <summary>
        /// HwWriteProtectionEntries lists Off at position 0 with value 0, so index and value agree
        /// here, unlike WriteLocking.
        /// </summary>
        public static int HwWriteProtectionDefaultValueIndex = 0;      //  off

        #endregion

        #region Getters

        /// <summary>
        /// Every getter from here on calls T or C again on each read and stores nothing, so two
        /// reads produce two separate ResourceToken results.
        /// </summary>
        public static ResourceToken SoftwareRevLabel
        {
            get { return T("phys_software_revision"); }
        }

        public static ResourceToken SoftwareRevDescription
        {
            get { return T("phys_software_revision_help"); }
        }

        public static ResourceToken HardwareRevLabel
        {
            get { return T("phys_hardware_revision"); }
        }

        public static ResourceToken HardwareRevDescription
        {
            get { return T("phys_hardware_revision_help"); }
        }

        public static ResourceToken DeviceManIdLabel
        {
            get { return T("phys_device_man_id"); }
        }

        public static ResourceToken DeviceManIdDescription
        {
            get { return T("phys_device_man_id_help"); }
        }

        /// <summary>
        /// Offers a single choice, value 364, whose text comes from Constants.VendorName through C
        /// rather than from a T key; any other manufacturer id has no matching entry in this list.
        /// </summary>
        public static List<EnumerationEntry> DeviceManIdEntries
        {
            get
            {
                return new List<EnumerationEntry>
                           {
                               new EnumerationEntry(364, C(Constants.VendorName))
                           };
            }
        }

        public static ResourceToken DeviceIdLabel
        {
            get { return T("phys_device_type"); }
        }

        public static ResourceToken DeviceIdDescription
        {
            get { return T("phys_device_type_help"); }
        }


        public static ResourceToken DeviceSerNumLabel
        {
            get { return T("phys_device_ser_num"); }
        }

        public static ResourceToken DeviceSerNumDescription
        {
            get { return T("phys_device_ser_num_help"); }
        }

        /// <summary>
        /// The diagnosis parameter is split across nine per-bit getter groups (bits 11-13, 15-19
        /// and 31); only the bit-11 pair carries the phys_diagnosis keys, and the other pairs pass
        /// an empty key.
        /// </summary>
        public static ResourceToken DiagnosisBit11Label
        {
            get { return T("phys_diagnosis"); }
        }

        public static ResourceToken DiagnosisBit11Description
        {
            get { return T("phys_diagnosis_help"); }
        }

        /// <summary>
        /// Built on each read by a private builder; the same builder also serves
        /// DiagnosisMaskBit11Entries, so status and mask list identical entries.
        /// </summary>
        public static List<EnumerationEntry> DiagnosisBit11Entries
        {
            get { return BuildPhysDiagnosisBit11Entries(); }
        }

        public static ResourceToken DiagnosisBit12Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisBit12Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisBit12Entries
        {
            get { return BuildPhysDiagnosisBit12Entries(); }
        }

        public static ResourceToken DiagnosisBit13Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisBit13Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisBit13Entries
        {
            get { return BuildPhysDiagnosisBit13Entries(); }
        }

        public static ResourceToken DiagnosisBit15Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisBit15Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisBit15Entries
        {
            get { return BuildPhysDiagnosisBit15Entries(); }
        }

        public static ResourceToken DiagnosisBit16Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisBit16Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisBit16Entries
        {
            get { return BuildPhysDiagnosisBit16Entries(); }
        }

        public static ResourceToken DiagnosisBit17Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisBit17Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisBit17Entries
        {
            get { return BuildPhysDiagnosisBit17Entries(); }
        }

        public static ResourceToken DiagnosisBit18Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisBit18Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisBit18Entries
        {
            get { return BuildPhysDiagnosisBit18Entries(); }
        }

        public static ResourceToken DiagnosisBit19Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisBit19Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisBit19Entries
        {
            get { return BuildPhysDiagnosisBit19Entries(); }
        }

        public static ResourceToken DiagnosisBit31Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisBit31Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisBit31Entries
        {
            get { return BuildPhysDiagnosisBit31Entries(); }
        }

        /// <summary>
        /// The extension and extension-mask parameters get only label and description keys.
        /// </summary>
        public static ResourceToken DiagnosisExtensionLabel
        {
            get { return T("phys_diagnosis_extension"); }
        }

        public static ResourceToken DiagnosisExtensionDescription
        {
            get { return T("phys_diagnosis_extension_help"); }
        }

        /// <summary>
        /// Mask getters mirror the diagnosis getters bit for bit: the bit-11 pair has its own
        /// phys_diagnosis_mask keys, the rest pass an empty key, and each Entries getter reuses the
        /// matching BuildPhysDiagnosisBitNEntries builder.
        /// </summary>
        public static ResourceToken DiagnosisMaskBit11Label
        {
            get { return T("phys_diagnosis_mask"); }
        }

        public static ResourceToken DiagnosisMaskBit11Description
        {
            get { return T("phys_diagnosis_mask_help"); }
        }

        public static List<EnumerationEntry> DiagnosisMaskBit11Entries
        {
            // Because status and mask share a builder, changing a value in
            // BuildPhysDiagnosisBit11Entries changes both lists at once.
            get { return BuildPhysDiagnosisBit11Entries(); }
        }

        public static ResourceToken DiagnosisMaskBit12Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisMaskBit12Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisMaskBit12Entries
        {
            get { return BuildPhysDiagnosisBit12Entries(); }
        }

        public static ResourceToken DiagnosisMaskBit13Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisMaskBit13Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisMaskBit13Entries
        {
            get { return BuildPhysDiagnosisBit13Entries(); }
        }

        public static ResourceToken DiagnosisMaskBit15Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisMaskBit15Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisMaskBit15Entries
        {
            get { return BuildPhysDiagnosisBit15Entries(); }
        }

        public static ResourceToken DiagnosisMaskBit16Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisMaskBit16Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisMaskBit16Entries
        {
            get { return BuildPhysDiagnosisBit16Entries(); }
        }

        public static ResourceToken DiagnosisMaskBit17Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisMaskBit17Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisMaskBit17Entries
        {
            get { return BuildPhysDiagnosisBit17Entries(); }
        }

        public static ResourceToken DiagnosisMaskBit18Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisMaskBit18Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisMaskBit18Entries
        {
            get { return BuildPhysDiagnosisBit18Entries(); }
        }

        public static ResourceToken DiagnosisMaskBit19Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisMaskBit19Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisMaskBit19Entries
        {
            get { return BuildPhysDiagnosisBit19Entries(); }
        }

        public static ResourceToken DiagnosisMaskBit31Label
        {
            get { return T(""); }
        }

        public static ResourceToken DiagnosisMaskBit31Description
        {
            get { return T(""); }
        }

        public static List<EnumerationEntry> DiagnosisMaskBit31Entries
        {
            get { return BuildPhysDiagnosisBit31Entries(); }
        }

        public static ResourceToken DiagnosisMaskExtensionLabel
        {
            get { return T("phys_diagnosis_extension_mask"); }
        }

        public static ResourceToken DiagnosisMaskExtensionDescription
        {
            get { return T("phys_diagnosis_extension_mask_help"); }
        }




        /// <summary>
        /// Pairs with DeviceCertificationDefaultValue, which holds literal text rather than a key.
        /// </summary>
        public static ResourceToken DeviceCertificationLabel
        {
            get { return T("phys_device_certification"); }
        }

        public static ResourceToken DeviceCertificationDescription
        {
            get { return T("phys_device_certification_help"); }
        }

        public static ResourceToken WriteLockingLabel
        {
            get { return T("phys_write_locking"); }
        }

        public static ResourceToken WriteLockingDescription
        {
            get { return T("phys_write_locking_help"); }
        }

        /// <summary>
        /// Off is stored as 2457 and On as 0, so the stored value is neither the list position nor
        /// a 0/1 flag; WriteLockingDefaultValueIndex 0 still points at Off by position.
        /// </summary>
        public static List<EnumerationEntry> WriteLockingEntries
        {
            get
            {
                return new List<EnumerationEntry>
                           {
                               new EnumerationEntry(2457, T("Off")),
                               new EnumerationEntry(0, T("On"))
                           };
            }
        }



        public static ResourceToken FactoryResetLabel
        {
            get { return T("phys_factory_reset"); }
        }

        public static ResourceToken FactoryResetDescription
        {
            get { return T("phys_factory_reset_help"); }
        }

        /// <summary>
        /// Values are sparse (0x00, 0x01, 0x09CA, 0x0A98, 0x8000, 0x8001), so only the first two
        /// equal their list positions; the two 0x8000-range entries use MC_ keys and differ only in
        /// the lowest bit.
        /// </summary>
        public static List<EnumerationEntry> FactoryResetEntries
        {
            get
            {
                return new List<EnumerationEntry>
                           {
                               new EnumerationEntry(0X00, T("no_function")),
                               new EnumerationEntry(0X01, T("factory_reset_PARAMS")),
                               new EnumerationEntry(0X09CA, T("phys_device_reset_cmd")),
                               new EnumerationEntry(0X0A98, T("factory_reset_ADDRESS")),
                               new EnumerationEntry(0X8000, T("MC_factory_reset_SaveAsUserDefault")),
                               new EnumerationEntry(0X8001, T("MC_factory_reset_LoadUserDefault"))

                           };
            }
        }





        /// <summary>
        /// Descriptor, message and install date each have a label key and a matching _help
        /// description key, with no entries list.
        /// </summary>
        public static ResourceToken DescriptorLabel
        {
            get { return T("phys_descriptor"); }
        }

        public static ResourceToken DescriptorDescription
        {
            get { return T("phys_descriptor_help"); }
        }

        public static ResourceToken DeviceMessageLabel
        {
            get { return T("phys_message"); }
        }

        public static ResourceToken DeviceMessageDescription
        {
            get { return T("phys_message_help"); }
        }

        public static ResourceToken DeviceInstallDateLabel
        {
            get { return T("phys_install_date"); }
        }

        public static ResourceToken DeviceInstallDateDescription
        {
            get { return T("phys_install_date_help"); }
        }

        /// <summary>
        /// The keys use the trans_act_ prefix instead of phys_, so renaming resources for this
        /// block has to cover both prefixes.
        /// </summary>
        public static ResourceToken LocalOpEnaLabel
        {
            get { return T("trans_act_local_operation"); }
        }

        public static ResourceToken LocalOpEnaDescription
        {
            get { return T("trans_act_local_operation_help"); }
        }

        public static List<EnumerationEntry> LocalOpEnaEntries
        {
            get
            {
                return new List<EnumerationEntry>
                           {
                               new EnumerationEntry(0, T("disabled")),
                               new EnumerationEntry(1, T("enabled"))
                           };
            }
        }

        public static ResourceToken IdentNumberSelectorLabel
        {
            get { return T("phys_ident_number"); }
        }

        public static ResourceToken IdentNumberSelectorDescription
        {
            get { return T("phys_ident_number_help"); }
        }

        /// <summary>
        /// Three choices, and the third jumps to 0x7F, so list position and value part ways after
        /// position 1; the default index 2 therefore resolves to 0x7F.
        /// </summary>
        public static List<EnumerationEntry> IdentNumberSelectorEntries
        {
            get
            {
                return new List<EnumerationEntry>
                           {
                               new EnumerationEntry(0, T("phys_ident_number_PROFILE")),
                               new EnumerationEntry(1, T("phys_ident_number_MANUFACURER")),
                               new EnumerationEntry(0X7F, T("MC_ident_number_ADAPTATION")),
                           };
            }
        }

        public static ResourceToken HwWriteProtectionLabel
        {
            get { return T("phys_hw_write_protection"); }
        }

        public static ResourceToken HwWriteProtectionDescription
        {
            get { return T("phys_hw_write_protection_help"); }
        }

        /// <summary>
        /// Uses the same Off/On texts as WriteLocking, but stores them as 0 and 1.
        /// </summary>
        public static List<EnumerationEntry> HwWriteProtectionEntries
        {
            get
            {
                return new List<EnumerationEntry>
                           {
                               new EnumerationEntry(0, T("Off")),
                               new EnumerationEntry(1, T("On"))
                           };
            }
        }
        
        /// <summary>
        /// Each builder returns a new one-entry list whose value has exactly one bit set; here
        /// 0x80000 is 1 &lt;&lt; 19, so the 11 in the name is not the shift count.
        /// </summary>
        private static List<EnumerationEntry> BuildPhysDiagnosisBit11Entries()
        {
            return new List<EnumerationEntry>
                       {
                           new EnumerationEntry(0x80000, T("dia_WARMSTART"))
                       };
        }

        /// <summary>
        /// 0x100000 is 1 &lt;&lt; 20, twice the bit-11 value.
        /// </summary>
        private static List<EnumerationEntry> BuildPhysDiagnosisBit12Entries()
        {
            return new List<EnumerationEntry>
                       {
                           new EnumerationEntry(0x100000, T("dia_COLDSTART"))
                       };
        }

        /// <summary>
        /// 0x200000 is 1 &lt;&lt; 21.
        /// </summary>
        private static List<EnumerationEntry> BuildPhysDiagnosisBit13Entries()
        {
            return new List<EnumerationEntry>
                       {
                           new EnumerationEntry(0x200000, T("dia_MAINTENANCE"))
                       };
        }

        /// <summary>
        /// 0x800000 is 1 &lt;&lt; 23; the text is an uppercase phrase passed to T rather than a
        /// dia_ key, as it is for bits 16 to 19.
        /// </summary>
        private static List<EnumerationEntry> BuildPhysDiagnosisBit15Entries()
        {
            return new List<EnumerationEntry>
                       {
                           new EnumerationEntry(0x800000, T("IDENT NUMBER VIOLATION"))
                       };
        }

        /// <summary>
        /// Values drop back to the low range: 0x000100 is 1 &lt;&lt; 8, below the bit-11 to bit-15
        /// values, so ordering by name does not order by value.
        /// </summary>
        private static List<EnumerationEntry> BuildPhysDiagnosisBit16Entries()
        {
            return new List<EnumerationEntry>
                       {
                           new EnumerationEntry(0x000100, T("MAINTENANCE ALARM"))
                       };
        }

        /// <summary>
        /// 0x000200 is 1 &lt;&lt; 9.
        /// </summary>
        private static List<EnumerationEntry> BuildPhysDiagnosisBit17Entries()
        {
            return new List<EnumerationEntry>
                       {
                           new EnumerationEntry(0x000200, T("MAINTENANCE DEMANDED"))
                       };
        }

        /// <summary>
        /// 0x000400 is 1 &lt;&lt; 10.
        /// </summary>
        private static List<EnumerationEntry> BuildPhysDiagnosisBit18Entries()
        {
            return new List<EnumerationEntry>
                       {
                           new EnumerationEntry(0x000400, T("FUNCTION CHECK"))
                       };
        }

        /// <summary>
        /// 0x000800 is 1 &lt;&lt; 11; together, bits 16 to 19 fill 0x0F00 and overlap no other
        /// builder.
        /// </summary>
        private static List<EnumerationEntry> BuildPhysDiagnosisBit19Entries()
        {
            return new List<EnumerationEntry>
                       {
                           new EnumerationEntry(0x000800, T("INV PRO COND"))
                       };
        }

        /// <summary>
        /// 0x80 is 1 &lt;&lt; 7, the lowest of the nine values; all nine are distinct single bits,
        /// so OR-ing any of them together never collides.
        /// </summary>
        private static List<EnumerationEntry> BuildPhysDiagnosisBit31Entries()
        {
            return new List<EnumerationEntry>
            {
                new EnumerationEntry(0x80, T("dia_EXTENSION_AVAILABLE"))
            };
        }

        #endregion
    }
}
