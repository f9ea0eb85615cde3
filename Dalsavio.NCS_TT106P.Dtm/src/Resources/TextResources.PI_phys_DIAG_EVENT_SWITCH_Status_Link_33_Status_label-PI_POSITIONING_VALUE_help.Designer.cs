namespace Dalsavio.NCS_TT106P.Dtm.Resources
{
    internal partial class TextResources
    {
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_33_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_33_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_34_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_34_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_34_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_34_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_35_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_35_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_35_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_35_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_36_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_36_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_36_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_36_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_37_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_37_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_37_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_37_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_38_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_38_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_38_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_38_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_39_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_39_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_39_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_39_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_4_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_4_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_4_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_4_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_40_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_40_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_40_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_40_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_41_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_41_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_41_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_41_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_42_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_42_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_42_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_42_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_43_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_43_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_43_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_43_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_44_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_44_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_44_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_44_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_45_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_45_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_45_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_45_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_46_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_46_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_46_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_46_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_47_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_47_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_47_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_47_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_48_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_48_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_48_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_48_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_5_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_5_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_5_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_5_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_6_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_6_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_6_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_6_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_7_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_7_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_7_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_7_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_8_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_8_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_8_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_8_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_9_Diag_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_9_Diag_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAG_EVENT_SWITCH_Status_Link_9_Status_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAG_EVENT_SWITCH_Status_Link_9_Status_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAGNOSIS_enum_0
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAGNOSIS_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAGNOSIS_EXTENSION_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAGNOSIS_EXTENSION_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAGNOSIS_EXTENSION_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAGNOSIS_EXTENSION_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAGNOSIS_EXTENSION_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAGNOSIS_EXTENSION_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAGNOSIS_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAGNOSIS_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAGNOSIS_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAGNOSIS_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAGNOSIS_MASK_EXTENSION_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAGNOSIS_MASK_EXTENSION_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAGNOSIS_MASK_EXTENSION_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAGNOSIS_MASK_EXTENSION_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAGNOSIS_MASK_EXTENSION_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAGNOSIS_MASK_EXTENSION_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAGNOSIS_MASK_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAGNOSIS_MASK_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAGNOSIS_MASK_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAGNOSIS_MASK_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAGNOSIS_MASK_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAGNOSIS_MASK_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_DIAGNOSIS_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_DIAGNOSIS_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_FACTORY_RESET_enum_0
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FACTORY_RESET_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_phys_FACTORY_RESET_enum_2
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FACTORY_RESET_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_phys_FACTORY_RESET_enum_3
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FACTORY_RESET_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_phys_FACTORY_RESET_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FACTORY_RESET_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_FACTORY_RESET_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FACTORY_RESET_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_Enabled_enum_0x01_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_Enabled_enum_0x01_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_Enabled_enum_0x02_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_Enabled_enum_0x02_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_Enabled_enum_0x04_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_Enabled_enum_0x04_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_Enabled_enum_0x08_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_Enabled_enum_0x08_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_Enabled_enum_0x10_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_Enabled_enum_0x10_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_Enabled_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_Enabled_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_Supported_enum_0x01_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_Supported_enum_0x01_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_Supported_enum_0x02_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_Supported_enum_0x02_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_Supported_enum_0x04_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_Supported_enum_0x04_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_Supported_enum_0x08_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_Supported_enum_0x08_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_Supported_enum_0x10_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_Supported_enum_0x10_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_FEATURE_Supported_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_FEATURE_Supported_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_GLOBAL_STATUS_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_GLOBAL_STATUS_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_GLOBAL_STATUS_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_GLOBAL_STATUS_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_GLOBAL_STATUS_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_GLOBAL_STATUS_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_HARDWARE_REVISION_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_HARDWARE_REVISION_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_HARDWARE_REVISION_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_HARDWARE_REVISION_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_HARDWARE_REVISION_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_HARDWARE_REVISION_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_HW_WRITE_PROTECTION_enum_1
        {
            get
            {
                return ResourceManager.GetString("PI_phys_HW_WRITE_PROTECTION_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_phys_HW_WRITE_PROTECTION_enum_2
        {
            get
            {
                return ResourceManager.GetString("PI_phys_HW_WRITE_PROTECTION_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_phys_HW_WRITE_PROTECTION_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_HW_WRITE_PROTECTION_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_HW_WRITE_PROTECTION_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_HW_WRITE_PROTECTION_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_HW_WRITE_PROTECTION_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_HW_WRITE_PROTECTION_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_IDENT_NUMBER_SELECTOR_enum_0
        {
            get
            {
                return ResourceManager.GetString("PI_phys_IDENT_NUMBER_SELECTOR_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_phys_IDENT_NUMBER_SELECTOR_enum_127
        {
            get
            {
                return ResourceManager.GetString("PI_phys_IDENT_NUMBER_SELECTOR_enum_127", resourceCulture);
            }
        }
        
        internal static string PI_phys_IDENT_NUMBER_SELECTOR_enum_2
        {
            get
            {
                return ResourceManager.GetString("PI_phys_IDENT_NUMBER_SELECTOR_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_phys_IDENT_NUMBER_SELECTOR_enum_3
        {
            get
            {
                return ResourceManager.GetString("PI_phys_IDENT_NUMBER_SELECTOR_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_phys_IDENT_NUMBER_SELECTOR_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_IDENT_NUMBER_SELECTOR_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_INIT_STATE_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_INIT_STATE_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_INIT_STATE_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_INIT_STATE_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_INIT_STATE_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_INIT_STATE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_LOCAL_OP_ENA_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_LOCAL_OP_ENA_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_LOCAL_OP_ENA_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_LOCAL_OP_ENA_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_LOCAL_OP_ENA_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_LOCAL_OP_ENA_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_enum_0
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_enum_0_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_enum_0_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_enum_1
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_enum_1_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_enum_1_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_enum_2
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_enum_2_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_enum_2_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_enum_3
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_enum_3_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_enum_3_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_enum_4
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_enum_4", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_enum_4_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_enum_4_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_enum_5
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_enum_5", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_enum_5_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_enum_5_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_OP_CODE_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_OP_CODE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_STATUS_enum_1
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_STATUS_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_STATUS_enum_1_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_STATUS_enum_1_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_STATUS_enum_2
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_STATUS_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_STATUS_enum_2_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_STATUS_enum_2_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_STATUS_enum_3
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_STATUS_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_STATUS_enum_3_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_STATUS_enum_3_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_STATUS_enum_4
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_STATUS_enum_4", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_STATUS_enum_4_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_STATUS_enum_4_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_STATUS_enum_5
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_STATUS_enum_5", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_STATUS_enum_5_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_STATUS_enum_5_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_STATUS_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_STATUS_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_STATUS_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_STATUS_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_PTA_STATUS_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_PTA_STATUS_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_Simple_Dialog_Mandatory_A_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_Simple_Dialog_Mandatory_A_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_Simple_Dialog_Mandatory_B_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_Simple_Dialog_Mandatory_B_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_Simple_Dialog_Optional_A_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_Simple_Dialog_Optional_A_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_Simple_Dialog_Optional_B_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_Simple_Dialog_Optional_B_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_SOFTWARE_REVISION_help
        {
            get
            {
                return ResourceManager.GetString("PI_phys_SOFTWARE_REVISION_help", resourceCulture);
            }
        }
        
        internal static string PI_phys_SOFTWARE_REVISION_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_SOFTWARE_REVISION_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_SOFTWARE_REVISION_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_SOFTWARE_REVISION_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_VIEW_1_ANALYZER_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_VIEW_1_ANALYZER_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_VIEW_1_ANALYZER_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_VIEW_1_ANALYZER_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_VIEW_1_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_VIEW_2_ANALYZER_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_VIEW_2_ANALYZER_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_VIEW_2_ANALYZER_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_VIEW_2_ANALYZER_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_VIEW_2_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_VIEW_3_ANALYZER_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_VIEW_3_ANALYZER_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_VIEW_3_ANALYZER_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_VIEW_3_ANALYZER_page_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_VIEW_3_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_VIEW_4_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_VIEW_4_label", resourceCulture);
            }
        }
        
        internal static string PI_phys_WRITE_LOCKING_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_phys_WRITE_LOCKING_page_label", resourceCulture);
            }
        }
        
        internal static string PI_POS_D_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_POS_D_page_label", resourceCulture);
            }
        }
        
        internal static string PI_POS_D_Status_Quality_help
        {
            get
            {
                return ResourceManager.GetString("PI_POS_D_Status_Quality_help", resourceCulture);
            }
        }
        
        internal static string PI_POSITIONING_VALUE_D_page_label
        {
            get
            {
                return ResourceManager.GetString("PI_POSITIONING_VALUE_D_page_label", resourceCulture);
            }
        }
        
        internal static string PI_POSITIONING_VALUE_help
        {
            get
            {
                return ResourceManager.GetString("PI_POSITIONING_VALUE_help", resourceCulture);
            }
        }
    }
}
