/*
 * Supplies the physical block's extra parameter identifiers as fixed strings, each read through a
 * get-only property on one of two public classes. PhysAdditionalParamIds covers revisions, device
 * identity, diagnosis with its mask and extension, certification, write locking, factory reset and
 * descriptive text. PhysManufacturerSpecificParamIds holds the two display setting identifiers.
 * Neither class has fields, so any instance, whether built directly or through
 * ParameterIdsFactory, returns the same strings.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock
{
    #region for sub [PaParameterIds.cs],namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock
    /// <summary>
    /// Every literal in this class starts with phys_, which keeps these identifiers apart from the
    /// trans_ and trans1_TT_1_ ones. Because each getter returns its own literal, editing one
    /// changes the identifier every caller of that property receives.
    /// </summary>
    public class PhysAdditionalParamIds
    {
        public string SoftwareRev
        {
            get
            {
                return "phys_software_rev";
            }
        }

        public string HardwareRev
        {
            get
            {
                return "phys_hardware_rev";
            }
        }

        public string DeviceManId
        {
            get
            {
                return "phys_device_man_id";
            }
        }

        public string DeviceId
        {
            get
            {
                return "phys_device_id";
            }
        }

        public string DeviceSerNum
        {
            get
            {
                return "phys_device_ser_num";
            }
        }

        /// <summary>
        /// Besides the whole diagnosis identifier, only bits 11, 12, 13, 15, 16, 17, 18, 19 and 31
        /// get their own identifier. Bit 14 and the other bits have none, and the mask properties
        /// below cover exactly the same nine bits.
        /// </summary>
        public string Diagnosis
        {
            get
            {
                return "phys_diagnosis";
            }
        }

        public string DiagnosisBit11
        {
            get
            {
                return "phys_diagnosis_bit11";
            }
        }

        public string DiagnosisBit12
        {
            get
            {
                return "phys_diagnosis_bit12";
            }
        }

        public string DiagnosisBit13
        {
            get
            {
                return "phys_diagnosis_bit13";
            }
        }

        public string DiagnosisBit15
        {
            get
            {
                return "phys_diagnosis_bit15";
            }
        }

        public string DiagnosisBit16
        {
            get
            {
                return "phys_diagnosis_bit16";
            }
        }

        public string DiagnosisBit17
        {
            get
            {
                return "phys_diagnosis_bit17";
            }
        }

        public string DiagnosisBit18
        {
            get
            {
                return "phys_diagnosis_bit18";
            }
        }

        public string DiagnosisBit19
        {
            get
            {
                return "phys_diagnosis_bit19";
            }
        }

        public string DiagnosisBit31
        {
            get
            {
                return "phys_diagnosis_bit31";
            }
        }

        /// <summary>
        /// The mask identifiers mirror the diagnosis ones one to one, with _mask inserted before
        /// the bit suffix. For example, DiagnosisBit12 gives phys_diagnosis_bit12 and
        /// DiagnosisMaskBit12 gives phys_diagnosis_mask_bit12.
        /// </summary>
        public string DiagnosisMask
        {
            get
            {
                return "phys_diagnosis_mask";
            }
        }

        public string DiagnosisMaskBit11
        {
            get
            {
                return "phys_diagnosis_mask_bit11";
            }
        }

        public string DiagnosisMaskBit12
        {
            get
            {
                return "phys_diagnosis_mask_bit12";
            }
        }

        public string DiagnosisMaskBit13
        {
            get
            {
                return "phys_diagnosis_mask_bit13";
            }
        }

        public string DiagnosisMaskBit15
        {
            get
            {
                return "phys_diagnosis_mask_bit15";
            }
        }

        public string DiagnosisMaskBit16
        {
            get
            {
                return "phys_diagnosis_mask_bit16";
            }
        }

        public string DiagnosisMaskBit17
        {
            get
            {
                return "phys_diagnosis_mask_bit17";
            }
        }

        public string DiagnosisMaskBit18
        {
            get
            {
                return "phys_diagnosis_mask_bit18";
            }
        }

        public string DiagnosisMaskBit19
        {
            get
            {
                return "phys_diagnosis_mask_bit19";
            }
        }

        public string DiagnosisMaskBit31
        {
            get
            {
                return "phys_diagnosis_mask_bit31";
            }
        }

        public string DiagnosisExtension
        {
            get
            {
                return "phys_diagnosis_extension";
            }
        }

        /// <summary>
        /// This literal puts mask after extension, giving phys_diagnosis_extension_mask, the
        /// reverse of the word order in the property name. When matching it elsewhere, search by
        /// the literal rather than by the name.
        /// </summary>
        public string DiagnosisMaskExtension
        {
            get
            {
                return "phys_diagnosis_extension_mask";
            }
        }

        public string DeviceCertification
        {
            get
            {
                return "phys_device_certification";
            }
        }

        public string WriteLocking
        {
            get
            {
                return "phys_write_locking";
            }
        }

        public string FactoryReset
        {
            get
            {
                return "phys_factory_reset";
            }
        }

        public string Descriptor
        {
            get
            {
                return "phys_descriptor";
            }
        }

        public string DeviceMessage
        {
            get
            {
                return "phys_message";
            }
        }

        public string DeviceInstallDate
        {
            get
            {
                return "phys_install_date";
            }
        }

        /// <summary>
        /// Several literals read differently from their property names, such as
        /// phys_local_operation_enable here and phys_ident_number for IdentNumberSelector. The
        /// property name is therefore not a reliable guide to the exact string.
        /// </summary>
        public string LocalOpEna
        {
            get
            {
                return "phys_local_operation_enable";
            }
        }

        public string IdentNumberSelector
        {
            get
            {
                return "phys_ident_number";
            }
        }

        public string HwWriteProtection
        {
            get
            {
                return "phys_hw_write_protection";
            }
        }
    }

    /// <summary>
    /// Both literals share the longer phys_lcd_ prefix rather than plain phys_, so a search on
    /// phys_dsp will not find them.
    /// </summary>
    public class PhysManufacturerSpecificParamIds
    {
        public string DspTypeIndex
        {
            get
            {
                return "phys_lcd_dsp_type_index";
            }
        }

        public string DspDecimalPoint
        {
            get
            {
                return "phys_lcd_dsp_decimal_point";
            }
        }
    }

    #endregion
}
