namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {
        
        internal static string PI_WRITE_LOCKING_enum_0 {
            get {
                return ResourceManager.GetString("PI_WRITE_LOCKING_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_WRITE_LOCKING_enum_2457 {
            get {
                return ResourceManager.GetString("PI_WRITE_LOCKING_enum_2457", resourceCulture);
            }
        }
        
        internal static string PI_WRITE_LOCKING_help {
            get {
                return ResourceManager.GetString("PI_WRITE_LOCKING_help", resourceCulture);
            }
        }
        
        internal static string PI_WRITE_LOCKING_label {
            get {
                return ResourceManager.GetString("PI_WRITE_LOCKING_label", resourceCulture);
            }
        }
        
        internal static string PI_ZERO_POINT_ADJUST_help {
            get {
                return ResourceManager.GetString("PI_ZERO_POINT_ADJUST_help", resourceCulture);
            }
        }
        
        internal static string PI_ZERO_POINT_ADJUST_label {
            get {
                return ResourceManager.GetString("PI_ZERO_POINT_ADJUST_label", resourceCulture);
            }
        }
        
        internal static string PI_ZERO_POINT_ADJUST_page_label {
            get {
                return ResourceManager.GetString("PI_ZERO_POINT_ADJUST_page_label", resourceCulture);
            }
        }
        
        internal static string PI_ZERO_POINT_help {
            get {
                return ResourceManager.GetString("PI_ZERO_POINT_help", resourceCulture);
            }
        }
        
        internal static string PI_ZERO_POINT_label {
            get {
                return ResourceManager.GetString("PI_ZERO_POINT_label", resourceCulture);
            }
        }
        
        internal static string PI_ZERO_POINT_page_label {
            get {
                return ResourceManager.GetString("PI_ZERO_POINT_page_label", resourceCulture);
            }
        }
        
        internal static string PI_ZERO_POINT_UNIT_page_label {
            get {
                return ResourceManager.GetString("PI_ZERO_POINT_UNIT_page_label", resourceCulture);
            }
        }
        
        internal static string pico_farads_help {
            get {
                return ResourceManager.GetString("pico_farads_help", resourceCulture);
            }
        }
        
        internal static string platinum_iridium {
            get {
                return ResourceManager.GetString("platinum_iridium", resourceCulture);
            }
        }
        
        internal static string pn_10 {
            get {
                return ResourceManager.GetString("pn_10", resourceCulture);
            }
        }
        
        internal static string pn_100 {
            get {
                return ResourceManager.GetString("pn_100", resourceCulture);
            }
        }
        
        internal static string preset {
            get {
                return ResourceManager.GetString("preset", resourceCulture);
            }
        }
        
        internal static string psi_help {
            get {
                return ResourceManager.GetString("psi_help", resourceCulture);
            }
        }
        
        internal static string ptfe_teflon {
            get {
                return ResourceManager.GetString("ptfe_teflon", resourceCulture);
            }
        }
        
        internal static string push_ok_to_measure {
            get {
                return ResourceManager.GetString("push_ok_to_measure", resourceCulture);
            }
        }
        
        internal static string PYR_range_1 {
            get {
                return ResourceManager.GetString("PYR_range_1", resourceCulture);
            }
        }
        
        internal static string PYR_range_2 {
            get {
                return ResourceManager.GetString("PYR_range_2", resourceCulture);
            }
        }
        
        internal static string PYR_range_3 {
            get {
                return ResourceManager.GetString("PYR_range_3", resourceCulture);
            }
        }
        
        internal static string question_alarm_hys {
            get {
                return ResourceManager.GetString("question_alarm_hys", resourceCulture);
            }
        }
        
        internal static string question_preset_output {
            get {
                return ResourceManager.GetString("question_preset_output", resourceCulture);
            }
        }
        
        internal static string remove_short_circuit {
            get {
                return ResourceManager.GetString("remove_short_circuit", resourceCulture);
            }
        }
        
        internal static string reset_old_values {
            get {
                return ResourceManager.GetString("reset_old_values", resourceCulture);
            }
        }
        
        internal static string sanitary_clamp_fitting {
            get {
                return ResourceManager.GetString("sanitary_clamp_fitting", resourceCulture);
            }
        }
        
        internal static string sec_help {
            get {
                return ResourceManager.GetString("sec_help", resourceCulture);
            }
        }
        
        internal static string section_blk {
            get {
                return ResourceManager.GetString("section_blk", resourceCulture);
            }
        }
        
        internal static string section_block_labels {
            get {
                return ResourceManager.GetString("section_block_labels", resourceCulture);
            }
        }
        
        internal static string section_class {
            get {
                return ResourceManager.GetString("section_class", resourceCulture);
            }
        }
        
        internal static string section_diagnosis_and_checkback {
            get {
                return ResourceManager.GetString("section_diagnosis_and_checkback", resourceCulture);
            }
        }
        
        internal static string section_dialog_error_handling {
            get {
                return ResourceManager.GetString("section_dialog_error_handling", resourceCulture);
            }
        }
        
        internal static string section_enum_flange_type {
            get {
                return ResourceManager.GetString("section_enum_flange_type", resourceCulture);
            }
        }
        
        internal static string section_enum_misc {
            get {
                return ResourceManager.GetString("section_enum_misc", resourceCulture);
            }
        }
        
        internal static string section_enum_module_type {
            get {
                return ResourceManager.GetString("section_enum_module_type", resourceCulture);
            }
        }
        
        internal static string section_enum_pressure {
            get {
                return ResourceManager.GetString("section_enum_pressure", resourceCulture);
            }
        }
        
        internal static string section_enum_seal_info {
            get {
                return ResourceManager.GetString("section_enum_seal_info", resourceCulture);
            }
        }
        
        internal static string section_ff_units {
            get {
                return ResourceManager.GetString("section_ff_units", resourceCulture);
            }
        }
        
        internal static string section_func_block_analog_input {
            get {
                return ResourceManager.GetString("section_func_block_analog_input", resourceCulture);
            }
        }
        
        internal static string section_func_block_analog_output {
            get {
                return ResourceManager.GetString("section_func_block_analog_output", resourceCulture);
            }
        }
        
        internal static string section_func_block_discrete_input {
            get {
                return ResourceManager.GetString("section_func_block_discrete_input", resourceCulture);
            }
        }
        
        internal static string section_func_block_discrete_output {
            get {
                return ResourceManager.GetString("section_func_block_discrete_output", resourceCulture);
            }
        }
        
        internal static string section_func_block_totalizer {
            get {
                return ResourceManager.GetString("section_func_block_totalizer", resourceCulture);
            }
        }
        
        internal static string section_limits {
            get {
                return ResourceManager.GetString("section_limits", resourceCulture);
            }
        }
        
        internal static string section_linearization_table {
            get {
                return ResourceManager.GetString("section_linearization_table", resourceCulture);
            }
        }
        
        internal static string section_methods {
            get {
                return ResourceManager.GetString("section_methods", resourceCulture);
            }
        }
        
        internal static string section_new_press_profil {
            get {
                return ResourceManager.GetString("section_new_press_profil", resourceCulture);
            }
        }
        
        internal static string section_phys_block {
            get {
                return ResourceManager.GetString("section_phys_block", resourceCulture);
            }
        }
        
        internal static string section_phys_block_actuator {
            get {
                return ResourceManager.GetString("section_phys_block_actuator", resourceCulture);
            }
        }
        
        internal static string section_SITRANS_F {
            get {
                return ResourceManager.GetString("section_SITRANS_F", resourceCulture);
            }
        }
        
        internal static string section_SITRANS_T3K {
            get {
                return ResourceManager.GetString("section_SITRANS_T3K", resourceCulture);
            }
        }
        
        internal static string section_trans_block {
            get {
                return ResourceManager.GetString("section_trans_block", resourceCulture);
            }
        }
        
        internal static string section_trans_block_pres {
            get {
                return ResourceManager.GetString("section_trans_block_pres", resourceCulture);
            }
        }
        
        internal static string section_trans_block_temp {
            get {
                return ResourceManager.GetString("section_trans_block_temp", resourceCulture);
            }
        }
        
        internal static string section_trans_functions {
            get {
                return ResourceManager.GetString("section_trans_functions", resourceCulture);
            }
        }
        
        internal static string section_value_status_profil_2 {
            get {
                return ResourceManager.GetString("section_value_status_profil_2", resourceCulture);
            }
        }
        
        internal static string section_value_status_profil_3 {
            get {
                return ResourceManager.GetString("section_value_status_profil_3", resourceCulture);
            }
        }
        
        internal static string ShTon_help {
            get {
                return ResourceManager.GetString("ShTon_help", resourceCulture);
            }
        }
        
        internal static string sitf_menu_reset_device_help {
            get {
                return ResourceManager.GetString("sitf_menu_reset_device_help", resourceCulture);
            }
        }
        
        internal static string sitf_tot_forward {
            get {
                return ResourceManager.GetString("sitf_tot_forward", resourceCulture);
            }
        }
        
        internal static string special {
            get {
                return ResourceManager.GetString("special", resourceCulture);
            }
        }
        
        internal static string st_rev {
            get {
                return ResourceManager.GetString("st_rev", resourceCulture);
            }
        }
        
        internal static string st_rev_help {
            get {
                return ResourceManager.GetString("st_rev_help", resourceCulture);
            }
        }
        
        internal static string start {
            get {
                return ResourceManager.GetString("start", resourceCulture);
            }
        }
        
        internal static string status_BAD_00 {
            get {
                return ResourceManager.GetString("status_BAD_00", resourceCulture);
            }
        }
        
        internal static string status_BAD_01 {
            get {
                return ResourceManager.GetString("status_BAD_01", resourceCulture);
            }
        }
        
        internal static string status_BAD_02 {
            get {
                return ResourceManager.GetString("status_BAD_02", resourceCulture);
            }
        }
        
        internal static string status_BAD_03 {
            get {
                return ResourceManager.GetString("status_BAD_03", resourceCulture);
            }
        }
        
        internal static string status_BAD_04 {
            get {
                return ResourceManager.GetString("status_BAD_04", resourceCulture);
            }
        }
        
        internal static string status_BAD_05 {
            get {
                return ResourceManager.GetString("status_BAD_05", resourceCulture);
            }
        }
        
        internal static string status_BAD_06 {
            get {
                return ResourceManager.GetString("status_BAD_06", resourceCulture);
            }
        }
        
        internal static string status_BAD_07 {
            get {
                return ResourceManager.GetString("status_BAD_07", resourceCulture);
            }
        }
        
        internal static string status_BAD_08 {
            get {
                return ResourceManager.GetString("status_BAD_08", resourceCulture);
            }
        }
        
        internal static string status_BAD_09 {
            get {
                return ResourceManager.GetString("status_BAD_09", resourceCulture);
            }
        }
        
        internal static string status_BAD_10 {
            get {
                return ResourceManager.GetString("status_BAD_10", resourceCulture);
            }
        }
        
        internal static string status_BAD_15 {
            get {
                return ResourceManager.GetString("status_BAD_15", resourceCulture);
            }
        }
        
        internal static string status_GOOD_00 {
            get {
                return ResourceManager.GetString("status_GOOD_00", resourceCulture);
            }
        }
        
        internal static string status_GOOD_01 {
            get {
                return ResourceManager.GetString("status_GOOD_01", resourceCulture);
            }
        }
        
        internal static string status_GOOD_02 {
            get {
                return ResourceManager.GetString("status_GOOD_02", resourceCulture);
            }
        }
        
        internal static string status_GOOD_03 {
            get {
                return ResourceManager.GetString("status_GOOD_03", resourceCulture);
            }
        }
        
        internal static string status_GOOD_04 {
            get {
                return ResourceManager.GetString("status_GOOD_04", resourceCulture);
            }
        }
        
        internal static string status_GOOD_05 {
            get {
                return ResourceManager.GetString("status_GOOD_05", resourceCulture);
            }
        }
        
        internal static string status_GOOD_06 {
            get {
                return ResourceManager.GetString("status_GOOD_06", resourceCulture);
            }
        }
        
        internal static string status_GOOD_08 {
            get {
                return ResourceManager.GetString("status_GOOD_08", resourceCulture);
            }
        }
        
        internal static string status_GOOD_09 {
            get {
                return ResourceManager.GetString("status_GOOD_09", resourceCulture);
            }
        }
        
        internal static string status_GOOD_10 {
            get {
                return ResourceManager.GetString("status_GOOD_10", resourceCulture);
            }
        }
        
        internal static string status_GOOD_15 {
            get {
                return ResourceManager.GetString("status_GOOD_15", resourceCulture);
            }
        }
        
        internal static string status_GOOD_RCAS_00 {
            get {
                return ResourceManager.GetString("status_GOOD_RCAS_00", resourceCulture);
            }
        }
        
        internal static string status_GOOD_RCAS_01 {
            get {
                return ResourceManager.GetString("status_GOOD_RCAS_01", resourceCulture);
            }
        }
        
        internal static string status_GOOD_RCAS_02 {
            get {
                return ResourceManager.GetString("status_GOOD_RCAS_02", resourceCulture);
            }
        }
        
        internal static string status_GOOD_RCAS_03 {
            get {
                return ResourceManager.GetString("status_GOOD_RCAS_03", resourceCulture);
            }
        }
        
        internal static string status_GOOD_RCAS_04 {
            get {
                return ResourceManager.GetString("status_GOOD_RCAS_04", resourceCulture);
            }
        }
        
        internal static string status_GOOD_RCAS_05 {
            get {
                return ResourceManager.GetString("status_GOOD_RCAS_05", resourceCulture);
            }
        }
        
        internal static string status_GOOD_RCAS_06 {
            get {
                return ResourceManager.GetString("status_GOOD_RCAS_06", resourceCulture);
            }
        }
        
        internal static string status_GOOD_RCAS_07 {
            get {
                return ResourceManager.GetString("status_GOOD_RCAS_07", resourceCulture);
            }
        }
        
        internal static string status_GOOD_RCAS_08 {
            get {
                return ResourceManager.GetString("status_GOOD_RCAS_08", resourceCulture);
            }
        }
        
        internal static string status_GOOD_RCAS_09 {
            get {
                return ResourceManager.GetString("status_GOOD_RCAS_09", resourceCulture);
            }
        }
        
        internal static string status_limit {
            get {
                return ResourceManager.GetString("status_limit", resourceCulture);
            }
        }
        
        internal static string status_limit_OK {
            get {
                return ResourceManager.GetString("status_limit_OK", resourceCulture);
            }
        }
        
        internal static string status_limit_OVERFLOW {
            get {
                return ResourceManager.GetString("status_limit_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string status_limit_UNDERFLOW {
            get {
                return ResourceManager.GetString("status_limit_UNDERFLOW", resourceCulture);
            }
        }
        
        internal static string status_limit_VALUE_CONSTANT {
            get {
                return ResourceManager.GetString("status_limit_VALUE_CONSTANT", resourceCulture);
            }
        }
        
        internal static string status_quality {
            get {
                return ResourceManager.GetString("status_quality", resourceCulture);
            }
        }
        
        internal static string status_UNCERTAIN_00 {
            get {
                return ResourceManager.GetString("status_UNCERTAIN_00", resourceCulture);
            }
        }
        
        internal static string status_UNCERTAIN_01 {
            get {
                return ResourceManager.GetString("status_UNCERTAIN_01", resourceCulture);
            }
        }
        
        internal static string status_UNCERTAIN_02 {
            get {
                return ResourceManager.GetString("status_UNCERTAIN_02", resourceCulture);
            }
        }
        
        internal static string status_UNCERTAIN_03 {
            get {
                return ResourceManager.GetString("status_UNCERTAIN_03", resourceCulture);
            }
        }
        
        internal static string status_UNCERTAIN_04 {
            get {
                return ResourceManager.GetString("status_UNCERTAIN_04", resourceCulture);
            }
        }
        
        internal static string status_UNCERTAIN_05 {
            get {
                return ResourceManager.GetString("status_UNCERTAIN_05", resourceCulture);
            }
        }
        
        internal static string status_UNCERTAIN_06 {
            get {
                return ResourceManager.GetString("status_UNCERTAIN_06", resourceCulture);
            }
        }
        
        internal static string status_UNCERTAIN_07 {
            get {
                return ResourceManager.GetString("status_UNCERTAIN_07", resourceCulture);
            }
        }
        
        internal static string status_UNCERTAIN_08 {
            get {
                return ResourceManager.GetString("status_UNCERTAIN_08", resourceCulture);
            }
        }
        
        internal static string status_UNCERTAIN_09 {
            get {
                return ResourceManager.GetString("status_UNCERTAIN_09", resourceCulture);
            }
        }
        
        internal static string status_UNCERTAIN_10 {
            get {
                return ResourceManager.GetString("status_UNCERTAIN_10", resourceCulture);
            }
        }
        
        internal static string status_UNCERTAIN_12 {
            get {
                return ResourceManager.GetString("status_UNCERTAIN_12", resourceCulture);
            }
        }
        
        internal static string status_UNCERTAIN_13 {
            get {
                return ResourceManager.GetString("status_UNCERTAIN_13", resourceCulture);
            }
        }
        
        internal static string status_UNCERTAIN_14 {
            get {
                return ResourceManager.GetString("status_UNCERTAIN_14", resourceCulture);
            }
        }
        
        internal static string strategy {
            get {
                return ResourceManager.GetString("strategy", resourceCulture);
            }
        }
        
        internal static string strategy_help {
            get {
                return ResourceManager.GetString("strategy_help", resourceCulture);
            }
        }
        
        internal static string strspace {
            get {
                return ResourceManager.GetString("strspace", resourceCulture);
            }
        }
        
        internal static string T1_T2_if_T1_is_bad {
            get {
                return ResourceManager.GetString("T1_T2_if_T1_is_bad", resourceCulture);
            }
        }
        
        internal static string T1_T2_not_available {
            get {
                return ResourceManager.GetString("T1_T2_not_available", resourceCulture);
            }
        }
        
        internal static string T2_T1_if_T2_is_bad {
            get {
                return ResourceManager.GetString("T2_T1_if_T2_is_bad", resourceCulture);
            }
        }
        
        internal static string tag_desc {
            get {
                return ResourceManager.GetString("tag_desc", resourceCulture);
            }
        }
        
        internal static string tag_desc_help {
            get {
                return ResourceManager.GetString("tag_desc_help", resourceCulture);
            }
        }
        
        internal static string target_mode {
            get {
                return ResourceManager.GetString("target_mode", resourceCulture);
            }
        }
        
        internal static string target_mode_help {
            get {
                return ResourceManager.GetString("target_mode_help", resourceCulture);
            }
        }
        
        internal static string TC_type_B {
            get {
                return ResourceManager.GetString("TC_type_B", resourceCulture);
            }
        }
        
        internal static string TC_type_E {
            get {
                return ResourceManager.GetString("TC_type_E", resourceCulture);
            }
        }
        
        internal static string TC_type_F {
            get {
                return ResourceManager.GetString("TC_type_F", resourceCulture);
            }
        }
        
        internal static string TC_type_G {
            get {
                return ResourceManager.GetString("TC_type_G", resourceCulture);
            }
        }
        
        internal static string TC_type_Ir40 {
            get {
                return ResourceManager.GetString("TC_type_Ir40", resourceCulture);
            }
        }
        
        internal static string TC_type_J {
            get {
                return ResourceManager.GetString("TC_type_J", resourceCulture);
            }
        }
        
        internal static string TC_type_K {
            get {
                return ResourceManager.GetString("TC_type_K", resourceCulture);
            }
        }
        
        internal static string TC_type_N {
            get {
                return ResourceManager.GetString("TC_type_N", resourceCulture);
            }
        }
        
        internal static string TC_type_Ni {
            get {
                return ResourceManager.GetString("TC_type_Ni", resourceCulture);
            }
        }
        
        internal static string TC_type_Plat {
            get {
                return ResourceManager.GetString("TC_type_Plat", resourceCulture);
            }
        }
        
        internal static string TC_type_Pt20 {
            get {
                return ResourceManager.GetString("TC_type_Pt20", resourceCulture);
            }
        }
        
        internal static string TC_type_R {
            get {
                return ResourceManager.GetString("TC_type_R", resourceCulture);
            }
        }
        
        internal static string TC_type_S {
            get {
                return ResourceManager.GetString("TC_type_S", resourceCulture);
            }
        }
        
        internal static string TC_type_T {
            get {
                return ResourceManager.GetString("TC_type_T", resourceCulture);
            }
        }
        
        internal static string totalize {
            get {
                return ResourceManager.GetString("totalize", resourceCulture);
            }
        }
        
        internal static string trans_act_blk_class_ELECTRIC {
            get {
                return ResourceManager.GetString("trans_act_blk_class_ELECTRIC", resourceCulture);
            }
        }
        
        internal static string trans_act_blk_class_ELECTRO_HYDRAULIC {
            get {
                return ResourceManager.GetString("trans_act_blk_class_ELECTRO_HYDRAULIC", resourceCulture);
            }
        }
        
        internal static string trans_act_blk_class_ELECTRO_PNEU {
            get {
                return ResourceManager.GetString("trans_act_blk_class_ELECTRO_PNEU", resourceCulture);
            }
        }
        
        internal static string trans_act_local_operation {
            get {
                return ResourceManager.GetString("trans_act_local_operation", resourceCulture);
            }
        }
        
        internal static string trans_act_local_operation_help {
            get {
                return ResourceManager.GetString("trans_act_local_operation_help", resourceCulture);
            }
        }
        
        internal static string trans_actuator_action {
            get {
                return ResourceManager.GetString("trans_actuator_action", resourceCulture);
            }
        }
        
        internal static string trans_actuator_action_CLOSE {
            get {
                return ResourceManager.GetString("trans_actuator_action_CLOSE", resourceCulture);
            }
        }
        
        internal static string trans_actuator_action_help {
            get {
                return ResourceManager.GetString("trans_actuator_action_help", resourceCulture);
            }
        }
        
        internal static string trans_actuator_action_NONE {
            get {
                return ResourceManager.GetString("trans_actuator_action_NONE", resourceCulture);
            }
        }
        
        internal static string trans_actuator_action_NOT_INIT {
            get {
                return ResourceManager.GetString("trans_actuator_action_NOT_INIT", resourceCulture);
            }
        }
        
        internal static string trans_actuator_action_OPEN {
            get {
                return ResourceManager.GetString("trans_actuator_action_OPEN", resourceCulture);
            }
        }
        
        internal static string trans_actuator_man {
            get {
                return ResourceManager.GetString("trans_actuator_man", resourceCulture);
            }
        }
        
        internal static string trans_actuator_man_help {
            get {
                return ResourceManager.GetString("trans_actuator_man_help", resourceCulture);
            }
        }
        
        internal static string trans_actuator_serial_num_help {
            get {
                return ResourceManager.GetString("trans_actuator_serial_num_help", resourceCulture);
            }
        }
        
        internal static string trans_actuator_type {
            get {
                return ResourceManager.GetString("trans_actuator_type", resourceCulture);
            }
        }
        
        internal static string trans_actuator_type_ELECTRIC {
            get {
                return ResourceManager.GetString("trans_actuator_type_ELECTRIC", resourceCulture);
            }
        }
        
        internal static string trans_actuator_type_ELECTRO_HYDRAULIC {
            get {
                return ResourceManager.GetString("trans_actuator_type_ELECTRO_HYDRAULIC", resourceCulture);
            }
        }
        
        internal static string trans_actuator_type_ELECTRO_PNEUMATIC {
            get {
                return ResourceManager.GetString("trans_actuator_type_ELECTRO_PNEUMATIC", resourceCulture);
            }
        }
        
        internal static string trans_actuator_type_help {
            get {
                return ResourceManager.GetString("trans_actuator_type_help", resourceCulture);
            }
        }
        
        internal static string trans_additional_gear_id {
            get {
                return ResourceManager.GetString("trans_additional_gear_id", resourceCulture);
            }
        }
        
        internal static string trans_additional_gear_id_help {
            get {
                return ResourceManager.GetString("trans_additional_gear_id_help", resourceCulture);
            }
        }
        
        internal static string trans_additional_gear_install_date {
            get {
                return ResourceManager.GetString("trans_additional_gear_install_date", resourceCulture);
            }
        }
        
        internal static string trans_additional_gear_install_date_help {
            get {
                return ResourceManager.GetString("trans_additional_gear_install_date_help", resourceCulture);
            }
        }
        
        internal static string trans_additional_gear_serial_num_help {
            get {
                return ResourceManager.GetString("trans_additional_gear_serial_num_help", resourceCulture);
            }
        }
        
        internal static string trans_bin_blk_class_BIN_IN {
            get {
                return ResourceManager.GetString("trans_bin_blk_class_BIN_IN", resourceCulture);
            }
        }
        
        internal static string trans_bin_blk_class_BIN_OUT {
            get {
                return ResourceManager.GetString("trans_bin_blk_class_BIN_OUT", resourceCulture);
            }
        }
        
        internal static string trans_blk_class_help {
            get {
                return ResourceManager.GetString("trans_blk_class_help", resourceCulture);
            }
        }
        
        internal static string trans_blk_parent_class_ALARM {
            get {
                return ResourceManager.GetString("trans_blk_parent_class_ALARM", resourceCulture);
            }
        }
        
        internal static string trans_blk_parent_class_ANALYSIS {
            get {
                return ResourceManager.GetString("trans_blk_parent_class_ANALYSIS", resourceCulture);
            }
        }
        
        internal static string trans_blk_parent_class_AUX {
            get {
                return ResourceManager.GetString("trans_blk_parent_class_AUX", resourceCulture);
            }
        }
        
        internal static string trans_blk_parent_class_BIN_IO {
            get {
                return ResourceManager.GetString("trans_blk_parent_class_BIN_IO", resourceCulture);
            }
        }
        
        internal static string trans_blk_parent_class_ELECTRONIC_TEMP {
            get {
                return ResourceManager.GetString("trans_blk_parent_class_ELECTRONIC_TEMP", resourceCulture);
            }
        }
        
        internal static string trans_blk_parent_class_FLOW {
            get {
                return ResourceManager.GetString("trans_blk_parent_class_FLOW", resourceCulture);
            }
        }
        
        internal static string trans_blk_parent_class_help {
            get {
                return ResourceManager.GetString("trans_blk_parent_class_help", resourceCulture);
            }
        }
        
        internal static string trans_blk_parent_class_LEVEL {
            get {
                return ResourceManager.GetString("trans_blk_parent_class_LEVEL", resourceCulture);
            }
        }
        
        internal static string trans_blk_parent_class_PRES {
            get {
                return ResourceManager.GetString("trans_blk_parent_class_PRES", resourceCulture);
            }
        }
        
        internal static string trans_blk_parent_class_TEMP {
            get {
                return ResourceManager.GetString("trans_blk_parent_class_TEMP", resourceCulture);
            }
        }
        
        internal static string trans_blk_parent_class_VALVE {
            get {
                return ResourceManager.GetString("trans_blk_parent_class_VALVE", resourceCulture);
            }
        }
        
        internal static string trans_cal_min_span {
            get {
                return ResourceManager.GetString("trans_cal_min_span", resourceCulture);
            }
        }
        
        internal static string trans_cal_min_span_help {
            get {
                return ResourceManager.GetString("trans_cal_min_span_help", resourceCulture);
            }
        }
        
        internal static string trans_cal_point_hi {
            get {
                return ResourceManager.GetString("trans_cal_point_hi", resourceCulture);
            }
        }
        
        internal static string trans_cal_point_hi_help {
            get {
                return ResourceManager.GetString("trans_cal_point_hi_help", resourceCulture);
            }
        }
        
        internal static string trans_cal_point_lo {
            get {
                return ResourceManager.GetString("trans_cal_point_lo", resourceCulture);
            }
        }
        
        internal static string trans_cal_point_lo_help {
            get {
                return ResourceManager.GetString("trans_cal_point_lo_help", resourceCulture);
            }
        }
        
        internal static string trans_cal_unit {
            get {
                return ResourceManager.GetString("trans_cal_unit", resourceCulture);
            }
        }
        
        internal static string trans_cal_unit_help {
            get {
                return ResourceManager.GetString("trans_cal_unit_help", resourceCulture);
            }
        }
        
        internal static string trans_device_man_id {
            get {
                return ResourceManager.GetString("trans_device_man_id", resourceCulture);
            }
        }
        
        internal static string trans_device_man_id_help {
            get {
                return ResourceManager.GetString("trans_device_man_id_help", resourceCulture);
            }
        }
        
        internal static string trans_DI_blk_class_IO {
            get {
                return ResourceManager.GetString("trans_DI_blk_class_IO", resourceCulture);
            }
        }
        
        internal static string trans_electronic_temperature_simulation {
            get {
                return ResourceManager.GetString("trans_electronic_temperature_simulation", resourceCulture);
            }
        }
        
        internal static string trans_elektronic_temp_help {
            get {
                return ResourceManager.GetString("trans_elektronic_temp_help", resourceCulture);
            }
        }
        
        internal static string trans_elektronic_temperatur {
            get {
                return ResourceManager.GetString("trans_elektronic_temperatur", resourceCulture);
            }
        }
        
        internal static string trans_elektronic_temperatur_help {
            get {
                return ResourceManager.GetString("trans_elektronic_temperatur_help", resourceCulture);
            }
        }
        
        internal static string trans_feedback_value_status {
            get {
                return ResourceManager.GetString("trans_feedback_value_status", resourceCulture);
            }
        }
        
        internal static string trans_feedback_value_status_help {
            get {
                return ResourceManager.GetString("trans_feedback_value_status_help", resourceCulture);
            }
        }
        
        internal static string trans_feedback_value_value {
            get {
                return ResourceManager.GetString("trans_feedback_value_value", resourceCulture);
            }
        }
        
        internal static string trans_feedback_value_value_help {
            get {
                return ResourceManager.GetString("trans_feedback_value_value_help", resourceCulture);
            }
        }
        
        internal static string trans_flow_blk_class_CORIOLIS {
            get {
                return ResourceManager.GetString("trans_flow_blk_class_CORIOLIS", resourceCulture);
            }
        }
        
        internal static string trans_flow_blk_class_MAGNETIC {
            get {
                return ResourceManager.GetString("trans_flow_blk_class_MAGNETIC", resourceCulture);
            }
        }
        
        internal static string trans_flow_blk_class_THERMAL {
            get {
                return ResourceManager.GetString("trans_flow_blk_class_THERMAL", resourceCulture);
            }
        }
        
        internal static string trans_flow_blk_class_ULTRASONIC {
            get {
                return ResourceManager.GetString("trans_flow_blk_class_ULTRASONIC", resourceCulture);
            }
        }
        
        internal static string trans_flow_blk_class_VORTEX {
            get {
                return ResourceManager.GetString("trans_flow_blk_class_VORTEX", resourceCulture);
            }
        }
        
        internal static string trans_flow_lin_sqrt_point {
            get {
                return ResourceManager.GetString("trans_flow_lin_sqrt_point", resourceCulture);
            }
        }
        
        internal static string trans_flow_lin_sqrt_point_help {
            get {
                return ResourceManager.GetString("trans_flow_lin_sqrt_point_help", resourceCulture);
            }
        }
        
        internal static string trans_lev_blk_class_CAPACITIVE {
            get {
                return ResourceManager.GetString("trans_lev_blk_class_CAPACITIVE", resourceCulture);
            }
        }
        
        internal static string trans_lev_blk_class_ECHO {
            get {
                return ResourceManager.GetString("trans_lev_blk_class_ECHO", resourceCulture);
            }
        }
        
        internal static string trans_lev_blk_class_HYDRO {
            get {
                return ResourceManager.GetString("trans_lev_blk_class_HYDRO", resourceCulture);
            }
        }
        
        internal static string trans_lev_blk_class_RADIOMETRIC {
            get {
                return ResourceManager.GetString("trans_lev_blk_class_RADIOMETRIC", resourceCulture);
            }
        }
        
        internal static string trans_lev_calibration_type_help {
            get {
                return ResourceManager.GetString("trans_lev_calibration_type_help", resourceCulture);
            }
        }
        
        internal static string trans_lin_type {
            get {
                return ResourceManager.GetString("trans_lin_type", resourceCulture);
            }
        }
        
        internal static string trans_lin_type_help {
            get {
                return ResourceManager.GetString("trans_lin_type_help", resourceCulture);
            }
        }
        
        internal static string trans_low_flow_cut_off {
            get {
                return ResourceManager.GetString("trans_low_flow_cut_off", resourceCulture);
            }
        }
        
        internal static string trans_low_flow_cut_off_help {
            get {
                return ResourceManager.GetString("trans_low_flow_cut_off_help", resourceCulture);
            }
        }
        
        internal static string trans_max_sensor_value {
            get {
                return ResourceManager.GetString("trans_max_sensor_value", resourceCulture);
            }
        }
    }
}
