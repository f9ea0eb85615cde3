namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {
        
        internal static string menu_dialog_simulation {
            get {
                return ResourceManager.GetString("menu_dialog_simulation", resourceCulture);
            }
        }
        
        internal static string menu_dialog_simulation_diagnosis {
            get {
                return ResourceManager.GetString("menu_dialog_simulation_diagnosis", resourceCulture);
            }
        }
        
        internal static string menu_dialog_simulation_input {
            get {
                return ResourceManager.GetString("menu_dialog_simulation_input", resourceCulture);
            }
        }
        
        internal static string menu_dialog_simulation_output {
            get {
                return ResourceManager.GetString("menu_dialog_simulation_output", resourceCulture);
            }
        }
        
        internal static string menu_dialog_simulation_output_help {
            get {
                return ResourceManager.GetString("menu_dialog_simulation_output_help", resourceCulture);
            }
        }
        
        internal static string menu_dialog_simulation_totalizer {
            get {
                return ResourceManager.GetString("menu_dialog_simulation_totalizer", resourceCulture);
            }
        }
        
        internal static string menu_dialog_totalizer_alarm {
            get {
                return ResourceManager.GetString("menu_dialog_totalizer_alarm", resourceCulture);
            }
        }
        
        internal static string menu_electronic_temp_indicator {
            get {
                return ResourceManager.GetString("menu_electronic_temp_indicator", resourceCulture);
            }
        }
        
        internal static string menu_electronic_temperature_limit {
            get {
                return ResourceManager.GetString("menu_electronic_temperature_limit", resourceCulture);
            }
        }
        
        internal static string menu_fail_safe {
            get {
                return ResourceManager.GetString("menu_fail_safe", resourceCulture);
            }
        }
        
        internal static string menu_ident_batch_info {
            get {
                return ResourceManager.GetString("menu_ident_batch_info", resourceCulture);
            }
        }
        
        internal static string menu_ident_device_sensor {
            get {
                return ResourceManager.GetString("menu_ident_device_sensor", resourceCulture);
            }
        }
        
        internal static string menu_indicator {
            get {
                return ResourceManager.GetString("menu_indicator", resourceCulture);
            }
        }
        
        internal static string menu_input_input {
            get {
                return ResourceManager.GetString("menu_input_input", resourceCulture);
            }
        }
        
        internal static string menu_input_meassurerange {
            get {
                return ResourceManager.GetString("menu_input_meassurerange", resourceCulture);
            }
        }
        
        internal static string menu_input_table {
            get {
                return ResourceManager.GetString("menu_input_table", resourceCulture);
            }
        }
        
        internal static string menu_input_trim {
            get {
                return ResourceManager.GetString("menu_input_trim", resourceCulture);
            }
        }
        
        internal static string menu_input_trim_range {
            get {
                return ResourceManager.GetString("menu_input_trim_range", resourceCulture);
            }
        }
        
        internal static string menu_input_workrange {
            get {
                return ResourceManager.GetString("menu_input_workrange", resourceCulture);
            }
        }
        
        internal static string menu_interface_maintenance {
            get {
                return ResourceManager.GetString("menu_interface_maintenance", resourceCulture);
            }
        }
        
        internal static string menu_interface_simulate_measure {
            get {
                return ResourceManager.GetString("menu_interface_simulate_measure", resourceCulture);
            }
        }
        
        internal static string menu_interface_simulate_output {
            get {
                return ResourceManager.GetString("menu_interface_simulate_output", resourceCulture);
            }
        }
        
        internal static string menu_menu_phys_write_locking {
            get {
                return ResourceManager.GetString("menu_menu_phys_write_locking", resourceCulture);
            }
        }
        
        internal static string menu_menu_simulation {
            get {
                return ResourceManager.GetString("menu_menu_simulation", resourceCulture);
            }
        }
        
        internal static string menu_monitor {
            get {
                return ResourceManager.GetString("menu_monitor", resourceCulture);
            }
        }
        
        internal static string menu_output_AO {
            get {
                return ResourceManager.GetString("menu_output_AO", resourceCulture);
            }
        }
        
        internal static string menu_output_digital {
            get {
                return ResourceManager.GetString("menu_output_digital", resourceCulture);
            }
        }
        
        internal static string menu_output_indicator {
            get {
                return ResourceManager.GetString("menu_output_indicator", resourceCulture);
            }
        }
        
        internal static string menu_output_limits {
            get {
                return ResourceManager.GetString("menu_output_limits", resourceCulture);
            }
        }
        
        internal static string menu_output_signal {
            get {
                return ResourceManager.GetString("menu_output_signal", resourceCulture);
            }
        }
        
        internal static string menu_pres_indicator {
            get {
                return ResourceManager.GetString("menu_pres_indicator", resourceCulture);
            }
        }
        
        internal static string menu_sens_temp_indicator {
            get {
                return ResourceManager.GetString("menu_sens_temp_indicator", resourceCulture);
            }
        }
        
        internal static string menu_simulate_input_func_AI {
            get {
                return ResourceManager.GetString("menu_simulate_input_func_AI", resourceCulture);
            }
        }
        
        internal static string menu_simulate_input_func_AI_help {
            get {
                return ResourceManager.GetString("menu_simulate_input_func_AI_help", resourceCulture);
            }
        }
        
        internal static string menu_simulate_output_func_AI {
            get {
                return ResourceManager.GetString("menu_simulate_output_func_AI", resourceCulture);
            }
        }
        
        internal static string menu_simulate_output_func_AI_help {
            get {
                return ResourceManager.GetString("menu_simulate_output_func_AI_help", resourceCulture);
            }
        }

        internal static string menu_table_sensor_temp_RTD {
            get {
                return ResourceManager.GetString("menu_table_sensor_temp_RTD", resourceCulture);
            }
        }
        
        internal static string menu_table_sensor_temp_TC {
            get {
                return ResourceManager.GetString("menu_table_sensor_temp_TC", resourceCulture);
            }
        }
        
        internal static string menu_trim_points {
            get {
                return ResourceManager.GetString("menu_trim_points", resourceCulture);
            }
        }
        
        internal static string meter_help {
            get {
                return ResourceManager.GetString("meter_help", resourceCulture);
            }
        }
        
        internal static string meth_change {
            get {
                return ResourceManager.GetString("meth_change", resourceCulture);
            }
        }
        
        internal static string MethodAcknowledgeMessage {
            get {
                return ResourceManager.GetString("MethodAcknowledgeMessage", resourceCulture);
            }
        }
        
        internal static string MethodFinishedMessage {
            get {
                return ResourceManager.GetString("MethodFinishedMessage", resourceCulture);
            }
        }
        
        internal static string MetTon_help {
            get {
                return ResourceManager.GetString("MetTon_help", resourceCulture);
            }
        }
        
        internal static string MilL_day_help {
            get {
                return ResourceManager.GetString("MilL_day_help", resourceCulture);
            }
        }
        
        internal static string MillionGal_day_help {
            get {
                return ResourceManager.GetString("MillionGal_day_help", resourceCulture);
            }
        }
        
        internal static string min_help {
            get {
                return ResourceManager.GetString("min_help", resourceCulture);
            }
        }
        
        internal static string mm_H2O_4_degC {
            get {
                return ResourceManager.GetString("mm_H2O_4_degC", resourceCulture);
            }
        }
        
        internal static string mm_H2O_4_degC_help {
            get {
                return ResourceManager.GetString("mm_H2O_4_degC_help", resourceCulture);
            }
        }
        
        internal static string mm_help {
            get {
                return ResourceManager.GetString("mm_help", resourceCulture);
            }
        }
        
        internal static string mmH2O_help {
            get {
                return ResourceManager.GetString("mmH2O_help", resourceCulture);
            }
        }
        
        internal static string mmHg_help {
            get {
                return ResourceManager.GetString("mmHg_help", resourceCulture);
            }
        }
        
        internal static string mode_AUTO {
            get {
                return ResourceManager.GetString("mode_AUTO", resourceCulture);
            }
        }
        
        internal static string mode_AUTO_help {
            get {
                return ResourceManager.GetString("mode_AUTO_help", resourceCulture);
            }
        }
        
        internal static string mode_IMAN {
            get {
                return ResourceManager.GetString("mode_IMAN", resourceCulture);
            }
        }
        
        internal static string mode_LO {
            get {
                return ResourceManager.GetString("mode_LO", resourceCulture);
            }
        }
        
        internal static string mode_MAN {
            get {
                return ResourceManager.GetString("mode_MAN", resourceCulture);
            }
        }
        
        internal static string mode_MAN_Help {
            get {
                return ResourceManager.GetString("mode_MAN_Help", resourceCulture);
            }
        }
        
        internal static string mode_OUT_OF_SERVICE {
            get {
                return ResourceManager.GetString("mode_OUT_OF_SERVICE", resourceCulture);
            }
        }
        
        internal static string mode_OUT_OF_SERVICE_HELP {
            get {
                return ResourceManager.GetString("mode_OUT_OF_SERVICE_HELP", resourceCulture);
            }
        }
        
        internal static string mode_OUT_OF_SERVICE_or_AUTO {
            get {
                return ResourceManager.GetString("mode_OUT_OF_SERVICE_or_AUTO", resourceCulture);
            }
        }
        
        internal static string mode_OUT_OF_SERVICE_or_MAN_or_AUTO {
            get {
                return ResourceManager.GetString("mode_OUT_OF_SERVICE_or_MAN_or_AUTO", resourceCulture);
            }
        }
        
        internal static string mtr_hr_help {
            get {
                return ResourceManager.GetString("mtr_hr_help", resourceCulture);
            }
        }
        
        internal static string mtr_s_help {
            get {
                return ResourceManager.GetString("mtr_s_help", resourceCulture);
            }
        }
        
        internal static string mV_help {
            get {
                return ResourceManager.GetString("mV_help", resourceCulture);
            }
        }
        
        internal static string none {
            get {
                return ResourceManager.GetString("none", resourceCulture);
            }
        }
        
        internal static string normal_mode {
            get {
                return ResourceManager.GetString("normal_mode", resourceCulture);
            }
        }
        
        internal static string normal_mode_help {
            get {
                return ResourceManager.GetString("normal_mode_help", resourceCulture);
            }
        }
        
        internal static string not_used {
            get {
                return ResourceManager.GetString("not_used", resourceCulture);
            }
        }
        
        internal static string note_connection_will_be_aborted {
            get {
                return ResourceManager.GetString("note_connection_will_be_aborted", resourceCulture);
            }
        }
        
        internal static string note_factory_reset_succeeded {
            get {
                return ResourceManager.GetString("note_factory_reset_succeeded", resourceCulture);
            }
        }
        
        internal static string note_load_user_default_succeeded {
            get {
                return ResourceManager.GetString("note_load_user_default_succeeded", resourceCulture);
            }
        }
        
        internal static string note_reset_address_to_126_succeeded {
            get {
                return ResourceManager.GetString("note_reset_address_to_126_succeeded", resourceCulture);
            }
        }
        
        internal static string note_save_user_default_succeeded {
            get {
                return ResourceManager.GetString("note_save_user_default_succeeded", resourceCulture);
            }
        }
        
        internal static string note_warm_start_succeeded {
            get {
                return ResourceManager.GetString("note_warm_start_succeeded", resourceCulture);
            }
        }
        
        internal static string note_zero_adjustment_succeeded {
            get {
                return ResourceManager.GetString("note_zero_adjustment_succeeded", resourceCulture);
            }
        }
        
        internal static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        internal static string On {
            get {
                return ResourceManager.GetString("On", resourceCulture);
            }
        }
        
        internal static string PA_help {
            get {
                return ResourceManager.GetString("PA_help", resourceCulture);
            }
        }
        
        internal static string Percent_help {
            get {
                return ResourceManager.GetString("Percent_help", resourceCulture);
            }
        }
        
        internal static string Percent_plato_help {
            get {
                return ResourceManager.GetString("Percent_plato_help", resourceCulture);
            }
        }
        
        internal static string percent_StmQual_help {
            get {
                return ResourceManager.GetString("percent_StmQual_help", resourceCulture);
            }
        }
        
        internal static string permitted_mode {
            get {
                return ResourceManager.GetString("permitted_mode", resourceCulture);
            }
        }
        
        internal static string permitted_mode_help {
            get {
                return ResourceManager.GetString("permitted_mode_help", resourceCulture);
            }
        }
        
        internal static string phys_actuator_serial_num_help {
            get {
                return ResourceManager.GetString("phys_actuator_serial_num_help", resourceCulture);
            }
        }
        
        internal static string phys_additional_gear_install_date_help {
            get {
                return ResourceManager.GetString("phys_additional_gear_install_date_help", resourceCulture);
            }
        }
        
        internal static string phys_additional_gear_serial_num_help {
            get {
                return ResourceManager.GetString("phys_additional_gear_serial_num_help", resourceCulture);
            }
        }
        
        internal static string phys_blk_class_help {
            get {
                return ResourceManager.GetString("phys_blk_class_help", resourceCulture);
            }
        }
        
        internal static string phys_blk_parent_class_ACTUATOR {
            get {
                return ResourceManager.GetString("phys_blk_parent_class_ACTUATOR", resourceCulture);
            }
        }
        
        internal static string phys_blk_parent_class_ANALYSER {
            get {
                return ResourceManager.GetString("phys_blk_parent_class_ANALYSER", resourceCulture);
            }
        }
        
        internal static string phys_blk_parent_class_BIN_IO {
            get {
                return ResourceManager.GetString("phys_blk_parent_class_BIN_IO", resourceCulture);
            }
        }
        
        internal static string phys_blk_parent_class_CONTR {
            get {
                return ResourceManager.GetString("phys_blk_parent_class_CONTR", resourceCulture);
            }
        }
        
        internal static string phys_blk_parent_class_help {
            get {
                return ResourceManager.GetString("phys_blk_parent_class_help", resourceCulture);
            }
        }
        
        internal static string phys_blk_parent_class_LAB_DEVICE {
            get {
                return ResourceManager.GetString("phys_blk_parent_class_LAB_DEVICE", resourceCulture);
            }
        }
        
        internal static string phys_blk_parent_class_MULTFUNC {
            get {
                return ResourceManager.GetString("phys_blk_parent_class_MULTFUNC", resourceCulture);
            }
        }
        
        internal static string phys_blk_parent_class_MULTIVAR {
            get {
                return ResourceManager.GetString("phys_blk_parent_class_MULTIVAR", resourceCulture);
            }
        }
        
        internal static string phys_blk_parent_class_TRANSMITTER {
            get {
                return ResourceManager.GetString("phys_blk_parent_class_TRANSMITTER", resourceCulture);
            }
        }
        
        internal static string phys_cal_date {
            get {
                return ResourceManager.GetString("phys_cal_date", resourceCulture);
            }
        }
        
        internal static string phys_cal_date_help {
            get {
                return ResourceManager.GetString("phys_cal_date_help", resourceCulture);
            }
        }
        
        internal static string phys_cal_who {
            get {
                return ResourceManager.GetString("phys_cal_who", resourceCulture);
            }
        }
        
        internal static string phys_cal_who_help {
            get {
                return ResourceManager.GetString("phys_cal_who_help", resourceCulture);
            }
        }
        
        internal static string phys_calibrationdata_caldate {
            get {
                return ResourceManager.GetString("phys_calibrationdata_caldate", resourceCulture);
            }
        }
        
        internal static string phys_calibrationdata_caldate_help {
            get {
                return ResourceManager.GetString("phys_calibrationdata_caldate_help", resourceCulture);
            }
        }
        
        internal static string phys_calibrationdata_calwho {
            get {
                return ResourceManager.GetString("phys_calibrationdata_calwho", resourceCulture);
            }
        }
        
        internal static string phys_calibrationdata_calwho_help {
            get {
                return ResourceManager.GetString("phys_calibrationdata_calwho_help", resourceCulture);
            }
        }
        
        internal static string phys_descriptor {
            get {
                return ResourceManager.GetString("phys_descriptor", resourceCulture);
            }
        }
        
        internal static string phys_descriptor_help {
            get {
                return ResourceManager.GetString("phys_descriptor_help", resourceCulture);
            }
        }
        
        internal static string phys_device_certification {
            get {
                return ResourceManager.GetString("phys_device_certification", resourceCulture);
            }
        }
        
        internal static string phys_device_certification_help {
            get {
                return ResourceManager.GetString("phys_device_certification_help", resourceCulture);
            }
        }
        
        internal static string phys_device_id {
            get {
                return ResourceManager.GetString("phys_device_id", resourceCulture);
            }
        }
        
        internal static string phys_device_id_help {
            get {
                return ResourceManager.GetString("phys_device_id_help", resourceCulture);
            }
        }
        
        internal static string phys_device_man_id {
            get {
                return ResourceManager.GetString("phys_device_man_id", resourceCulture);
            }
        }
        
        internal static string phys_device_man_id_help {
            get {
                return ResourceManager.GetString("phys_device_man_id_help", resourceCulture);
            }
        }
        
        internal static string phys_device_product_code {
            get {
                return ResourceManager.GetString("phys_device_product_code", resourceCulture);
            }
        }
        
        internal static string phys_device_product_code_help {
            get {
                return ResourceManager.GetString("phys_device_product_code_help", resourceCulture);
            }
        }
        
        internal static string phys_device_reset_cmd {
            get {
                return ResourceManager.GetString("phys_device_reset_cmd", resourceCulture);
            }
        }
        
        internal static string phys_device_reset_cmd_RESET {
            get {
                return ResourceManager.GetString("phys_device_reset_cmd_RESET", resourceCulture);
            }
        }
        
        internal static string phys_device_revision {
            get {
                return ResourceManager.GetString("phys_device_revision", resourceCulture);
            }
        }
        
        internal static string phys_device_revision_help {
            get {
                return ResourceManager.GetString("phys_device_revision_help", resourceCulture);
            }
        }
        
        internal static string phys_device_ser_num {
            get {
                return ResourceManager.GetString("phys_device_ser_num", resourceCulture);
            }
        }
        
        internal static string phys_device_ser_num_help {
            get {
                return ResourceManager.GetString("phys_device_ser_num_help", resourceCulture);
            }
        }
        
        internal static string phys_device_type {
            get {
                return ResourceManager.GetString("phys_device_type", resourceCulture);
            }
        }
        
        internal static string phys_device_type_help {
            get {
                return ResourceManager.GetString("phys_device_type_help", resourceCulture);
            }
        }
        
        internal static string phys_diagnosis {
            get {
                return ResourceManager.GetString("phys_diagnosis", resourceCulture);
            }
        }
        
        internal static string phys_diagnosis_extension {
            get {
                return ResourceManager.GetString("phys_diagnosis_extension", resourceCulture);
            }
        }
        
        internal static string phys_diagnosis_extension_help {
            get {
                return ResourceManager.GetString("phys_diagnosis_extension_help", resourceCulture);
            }
        }
        
        internal static string phys_diagnosis_extension_mask {
            get {
                return ResourceManager.GetString("phys_diagnosis_extension_mask", resourceCulture);
            }
        }
        
        internal static string phys_diagnosis_extension_mask_help {
            get {
                return ResourceManager.GetString("phys_diagnosis_extension_mask_help", resourceCulture);
            }
        }
        
        internal static string phys_diagnosis_help {
            get {
                return ResourceManager.GetString("phys_diagnosis_help", resourceCulture);
            }
        }
        
        internal static string phys_diagnosis_mask {
            get {
                return ResourceManager.GetString("phys_diagnosis_mask", resourceCulture);
            }
        }
        
        internal static string phys_diagnosis_mask_help {
            get {
                return ResourceManager.GetString("phys_diagnosis_mask_help", resourceCulture);
            }
        }
        
        internal static string phys_diagnosissimulation_enable {
            get {
                return ResourceManager.GetString("phys_diagnosissimulation_enable", resourceCulture);
            }
        }
        
        internal static string phys_diagnosissimulation_enable_help {
            get {
                return ResourceManager.GetString("phys_diagnosissimulation_enable_help", resourceCulture);
            }
        }
        
        internal static string phys_diagnosissimulation_value {
            get {
                return ResourceManager.GetString("phys_diagnosissimulation_value", resourceCulture);
            }
        }
        
        internal static string phys_diagnosissimulation_value_help {
            get {
                return ResourceManager.GetString("phys_diagnosissimulation_value_help", resourceCulture);
            }
        }
        
        internal static string phys_factory_reset {
            get {
                return ResourceManager.GetString("phys_factory_reset", resourceCulture);
            }
        }
        
        internal static string phys_factory_reset_help {
            get {
                return ResourceManager.GetString("phys_factory_reset_help", resourceCulture);
            }
        }
        
        internal static string phys_hardware_revision {
            get {
                return ResourceManager.GetString("phys_hardware_revision", resourceCulture);
            }
        }
        
        internal static string phys_hardware_revision_help {
            get {
                return ResourceManager.GetString("phys_hardware_revision_help", resourceCulture);
            }
        }
        
        internal static string phys_hw_write_protection {
            get {
                return ResourceManager.GetString("phys_hw_write_protection", resourceCulture);
            }
        }
        
        internal static string phys_hw_write_protection_help {
            get {
                return ResourceManager.GetString("phys_hw_write_protection_help", resourceCulture);
            }
        }
        
        internal static string phys_ident_number {
            get {
                return ResourceManager.GetString("phys_ident_number", resourceCulture);
            }
        }
        
        internal static string phys_ident_number_help {
            get {
                return ResourceManager.GetString("phys_ident_number_help", resourceCulture);
            }
        }
        
        internal static string phys_ident_number_MANUFACTURER_2_0 {
            get {
                return ResourceManager.GetString("phys_ident_number_MANUFACTURER_2_0", resourceCulture);
            }
        }
        
        internal static string phys_ident_number_MANUFACURER {
            get {
                return ResourceManager.GetString("phys_ident_number_MANUFACURER", resourceCulture);
            }
        }
        
        internal static string phys_ident_number_MULTIVARIABLE {
            get {
                return ResourceManager.GetString("phys_ident_number_MULTIVARIABLE", resourceCulture);
            }
        }
        
        internal static string phys_ident_number_PROFILE {
            get {
                return ResourceManager.GetString("phys_ident_number_PROFILE", resourceCulture);
            }
        }
        
        internal static string phys_install_date {
            get {
                return ResourceManager.GetString("phys_install_date", resourceCulture);
            }
        }
        
        internal static string phys_install_date_help {
            get {
                return ResourceManager.GetString("phys_install_date_help", resourceCulture);
            }
        }
        
        internal static string phys_message {
            get {
                return ResourceManager.GetString("phys_message", resourceCulture);
            }
        }
        
        internal static string phys_message_help {
            get {
                return ResourceManager.GetString("phys_message_help", resourceCulture);
            }
        }
        
        internal static string phys_productcode {
            get {
                return ResourceManager.GetString("phys_productcode", resourceCulture);
            }
        }
        
        internal static string phys_productcode_help {
            get {
                return ResourceManager.GetString("phys_productcode_help", resourceCulture);
            }
        }
        
        internal static string phys_security_locking {
            get {
                return ResourceManager.GetString("phys_security_locking", resourceCulture);
            }
        }
        
        internal static string phys_security_locking_help {
            get {
                return ResourceManager.GetString("phys_security_locking_help", resourceCulture);
            }
        }
        
        internal static string phys_serial_num {
            get {
                return ResourceManager.GetString("phys_serial_num", resourceCulture);
            }
        }
        
        internal static string phys_sim_diagnosis {
            get {
                return ResourceManager.GetString("phys_sim_diagnosis", resourceCulture);
            }
        }
        
        internal static string phys_software_revision {
            get {
                return ResourceManager.GetString("phys_software_revision", resourceCulture);
            }
        }
        
        internal static string phys_software_revision_help {
            get {
                return ResourceManager.GetString("phys_software_revision_help", resourceCulture);
            }
        }
        
        internal static string phys_storage_temp_limit_hi {
            get {
                return ResourceManager.GetString("phys_storage_temp_limit_hi", resourceCulture);
            }
        }
        
        internal static string phys_storage_temp_limit_hi_help {
            get {
                return ResourceManager.GetString("phys_storage_temp_limit_hi_help", resourceCulture);
            }
        }
        
        internal static string phys_storage_temp_limit_lo {
            get {
                return ResourceManager.GetString("phys_storage_temp_limit_lo", resourceCulture);
            }
        }
        
        internal static string phys_storage_temp_limit_lo_help {
            get {
                return ResourceManager.GetString("phys_storage_temp_limit_lo_help", resourceCulture);
            }
        }
        
        internal static string phys_valve_serial_num_help {
            get {
                return ResourceManager.GetString("phys_valve_serial_num_help", resourceCulture);
            }
        }
        
        internal static string phys_valve_type {
            get {
                return ResourceManager.GetString("phys_valve_type", resourceCulture);
            }
        }
        
        internal static string phys_valve_type_help {
            get {
                return ResourceManager.GetString("phys_valve_type_help", resourceCulture);
            }
        }
        
        internal static string phys_valve_type_LINEAR {
            get {
                return ResourceManager.GetString("phys_valve_type_LINEAR", resourceCulture);
            }
        }
        
        internal static string phys_valve_type_PART_TURN {
            get {
                return ResourceManager.GetString("phys_valve_type_PART_TURN", resourceCulture);
            }
        }
        
        internal static string phys_write_locking {
            get {
                return ResourceManager.GetString("phys_write_locking", resourceCulture);
            }
        }
        
        internal static string phys_write_locking_help {
            get {
                return ResourceManager.GetString("phys_write_locking_help", resourceCulture);
            }
        }
        
        internal static string PI_access_access_denied {
            get {
                return ResourceManager.GetString("PI_access_access_denied", resourceCulture);
            }
        }
        
        internal static string PI_access_invalid_area {
            get {
                return ResourceManager.GetString("PI_access_invalid_area", resourceCulture);
            }
        }
        
        internal static string PI_access_invalid_index {
            get {
                return ResourceManager.GetString("PI_access_invalid_index", resourceCulture);
            }
        }
        
        internal static string PI_access_invalid_range {
            get {
                return ResourceManager.GetString("PI_access_invalid_range", resourceCulture);
            }
        }
        
        internal static string PI_access_invalid_slot {
            get {
                return ResourceManager.GetString("PI_access_invalid_slot", resourceCulture);
            }
        }
        
        internal static string PI_access_state_conflict {
            get {
                return ResourceManager.GetString("PI_access_state_conflict", resourceCulture);
            }
        }
        
        internal static string PI_access_type_conflict {
            get {
                return ResourceManager.GetString("PI_access_type_conflict", resourceCulture);
            }
        }
        
        internal static string PI_access_unspecific_error {
            get {
                return ResourceManager.GetString("PI_access_unspecific_error", resourceCulture);
            }
        }
        
        internal static string PI_access_write_length_error {
            get {
                return ResourceManager.GetString("PI_access_write_length_error", resourceCulture);
            }
        }
        
        internal static string PI_ACT_ROT_DIR_page_label {
            get {
                return ResourceManager.GetString("PI_ACT_ROT_DIR_page_label", resourceCulture);
            }
        }
        
        internal static string PI_ACT_STROKE_TIME_DEC_help {
            get {
                return ResourceManager.GetString("PI_ACT_STROKE_TIME_DEC_help", resourceCulture);
            }
        }
        
        internal static string PI_ACT_STROKE_TIME_DEC_label {
            get {
                return ResourceManager.GetString("PI_ACT_STROKE_TIME_DEC_label", resourceCulture);
            }
        }
        
        internal static string PI_ACT_STROKE_TIME_DEC_page_label {
            get {
                return ResourceManager.GetString("PI_ACT_STROKE_TIME_DEC_page_label", resourceCulture);
            }
        }
        
        internal static string PI_ACT_STROKE_TIME_INC_help {
            get {
                return ResourceManager.GetString("PI_ACT_STROKE_TIME_INC_help", resourceCulture);
            }
        }
        
        internal static string PI_ACT_STROKE_TIME_INC_label {
            get {
                return ResourceManager.GetString("PI_ACT_STROKE_TIME_INC_label", resourceCulture);
            }
        }
        
        internal static string PI_ACT_STROKE_TIME_INC_page_label {
            get {
                return ResourceManager.GetString("PI_ACT_STROKE_TIME_INC_page_label", resourceCulture);
            }
        }
        
        internal static string PI_ACT_TRAV_TIME_page_label {
            get {
                return ResourceManager.GetString("PI_ACT_TRAV_TIME_page_label", resourceCulture);
            }
        }
        
        internal static string PI_ACTIVE_MESSAGES_page_label {
            get {
                return ResourceManager.GetString("PI_ACTIVE_MESSAGES_page_label", resourceCulture);
            }
        }
        
        internal static string PI_ACTIVE_MESSAGES_type_help {
            get {
                return ResourceManager.GetString("PI_ACTIVE_MESSAGES_type_help", resourceCulture);
            }
        }
        
        internal static string PI_ACTIVE_MESSAGES_type_label {
            get {
                return ResourceManager.GetString("PI_ACTIVE_MESSAGES_type_label", resourceCulture);
            }
        }
        
        internal static string PI_ACTIVE_RANGE_page_label {
            get {
                return ResourceManager.GetString("PI_ACTIVE_RANGE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_ACTUAL_POST_READ_NUMBER_page_label {
            get {
                return ResourceManager.GetString("PI_ACTUAL_POST_READ_NUMBER_page_label", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_ACTION_enum_0 {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_ACTION_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_ACTION_enum_1 {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_ACTION_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_ACTION_enum_2 {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_ACTION_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_ACTION_enum_3 {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_ACTION_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_ACTION_help {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_ACTION_help", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_ACTION_label {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_ACTION_label", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_ACTION_page_label {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_ACTION_page_label", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_ID_page_label {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_ID_page_label", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_MAN_help {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_MAN_help", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_MAN_label {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_MAN_label", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_MAN_label_1 {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_MAN_label_1", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_MAN_page_label {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_MAN_page_label", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_SER_NUM_help {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_SER_NUM_help", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_SER_NUM_label {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_SER_NUM_label", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_SER_NUM_page_label {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_SER_NUM_page_label", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_TYPE_enum_0 {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_TYPE_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_TYPE_enum_1 {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_TYPE_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_ACTUATOR_TYPE_enum_2 {
            get {
                return ResourceManager.GetString("PI_ACTUATOR_TYPE_enum_2", resourceCulture);
            }
        }
    }
}
