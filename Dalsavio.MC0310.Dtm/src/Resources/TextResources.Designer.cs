namespace Dalsavio.MC0310.Dtm.Resources {
    public partial class TextResources {
        
        internal static string MC_method_restore_to_default_factory {
            get {
                return ResourceManager.GetString("MC_method_restore_to_default_factory", resourceCulture);
            }
        }
        
        internal static string MC_method_restore_to_factory {
            get {
                return ResourceManager.GetString("MC_method_restore_to_factory", resourceCulture);
            }
        }
        
        internal static string MC_method_save_as_factory {
            get {
                return ResourceManager.GetString("MC_method_save_as_factory", resourceCulture);
            }
        }
        
        internal static string MC_method_sensor_1_RTD_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_1_RTD_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_method_sensor_1_TC_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_1_TC_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_method_sensor_1_two_wire_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_1_two_wire_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_method_sensor_2_RTD_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_2_RTD_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_method_sensor_2_TC_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_2_TC_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_method_sensor_2_two_wire_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_2_two_wire_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_method_sensor_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_method_sensor_linear_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_linear_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_method_two_wire_zero_calibrate {
            get {
                return ResourceManager.GetString("MC_method_two_wire_zero_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_MinimumSpan {
            get {
                return ResourceManager.GetString("MC_MinimumSpan", resourceCulture);
            }
        }
        
        internal static string MC_modbus_Address {
            get {
                return ResourceManager.GetString("MC_modbus_Address", resourceCulture);
            }
        }
        
        internal static string MC_modbus_Baud_Rate {
            get {
                return ResourceManager.GetString("MC_modbus_Baud_Rate", resourceCulture);
            }
        }
        
        internal static string MC_modbus_CRC_Order {
            get {
                return ResourceManager.GetString("MC_modbus_CRC_Order", resourceCulture);
            }
        }
        
        internal static string MC_modbus_Data_Bits {
            get {
                return ResourceManager.GetString("MC_modbus_Data_Bits", resourceCulture);
            }
        }
        
        internal static string MC_modbus_Data_Upload {
            get {
                return ResourceManager.GetString("MC_modbus_Data_Upload", resourceCulture);
            }
        }
        
        internal static string MC_modbus_Frame_Idle_Time {
            get {
                return ResourceManager.GetString("MC_modbus_Frame_Idle_Time", resourceCulture);
            }
        }
        
        internal static string MC_modbus_fun_code {
            get {
                return ResourceManager.GetString("MC_modbus_fun_code", resourceCulture);
            }
        }
        
        internal static string MC_modbus_Parity {
            get {
                return ResourceManager.GetString("MC_modbus_Parity", resourceCulture);
            }
        }
        
        internal static string MC_modbus_Physical_Standard {
            get {
                return ResourceManager.GetString("MC_modbus_Physical_Standard", resourceCulture);
            }
        }
        
        internal static string MC_modbus_reg_data_type {
            get {
                return ResourceManager.GetString("MC_modbus_reg_data_type", resourceCulture);
            }
        }
        
        internal static string MC_modbus_Stop_Bits {
            get {
                return ResourceManager.GetString("MC_modbus_Stop_Bits", resourceCulture);
            }
        }
        
        internal static string MC_multi_point_calibration {
            get {
                return ResourceManager.GetString("MC_multi_point_calibration", resourceCulture);
            }
        }
        
        internal static string MC_No {
            get {
                return ResourceManager.GetString("MC_No", resourceCulture);
            }
        }
        
        internal static string MC_NONE {
            get {
                return ResourceManager.GetString("MC_NONE", resourceCulture);
            }
        }
        
        internal static string MC_NONE_PARITY {
            get {
                return ResourceManager.GetString("MC_NONE_PARITY", resourceCulture);
            }
        }
        
        internal static string MC_Normal_Operation_Mode {
            get {
                return ResourceManager.GetString("MC_Normal_Operation_Mode", resourceCulture);
            }
        }
        
        internal static string MC_ODD {
            get {
                return ResourceManager.GetString("MC_ODD", resourceCulture);
            }
        }
        
        internal static string MC_ON_OFF {
            get {
                return ResourceManager.GetString("MC_ON_OFF", resourceCulture);
            }
        }
        
        internal static string MC_Only_PV_Remote {
            get {
                return ResourceManager.GetString("MC_Only_PV_Remote", resourceCulture);
            }
        }
        
        internal static string MC_OPEN {
            get {
                return ResourceManager.GetString("MC_OPEN", resourceCulture);
            }
        }
        
        internal static string MC_Open_Command_Value {
            get {
                return ResourceManager.GetString("MC_Open_Command_Value", resourceCulture);
            }
        }
        
        internal static string MC_operation_mode {
            get {
                return ResourceManager.GetString("MC_operation_mode", resourceCulture);
            }
        }
        
        internal static string MC_operation_options {
            get {
                return ResourceManager.GetString("MC_operation_options", resourceCulture);
            }
        }
        
        internal static string MC_original_device_variable_number {
            get {
                return ResourceManager.GetString("MC_original_device_variable_number", resourceCulture);
            }
        }
        
        internal static string MC_original_device_variable_value {
            get {
                return ResourceManager.GetString("MC_original_device_variable_value", resourceCulture);
            }
        }
        
        internal static string MC_plc_address {
            get {
                return ResourceManager.GetString("MC_plc_address", resourceCulture);
            }
        }
        
        internal static string MC_Position_Control {
            get {
                return ResourceManager.GetString("MC_Position_Control", resourceCulture);
            }
        }
        
        internal static string MC_Previous_Value {
            get {
                return ResourceManager.GetString("MC_Previous_Value", resourceCulture);
            }
        }
        
        internal static string MC_pv_range_cmd {
            get {
                return ResourceManager.GetString("MC_pv_range_cmd", resourceCulture);
            }
        }
        
        internal static string MC_pv_range_opt {
            get {
                return ResourceManager.GetString("MC_pv_range_opt", resourceCulture);
            }
        }
        
        internal static string MC_pv_range_reg_data_type {
            get {
                return ResourceManager.GetString("MC_pv_range_reg_data_type", resourceCulture);
            }
        }
        
        internal static string MC_pv_range_source {
            get {
                return ResourceManager.GetString("MC_pv_range_source", resourceCulture);
            }
        }
        
        internal static string MC_pvrange {
            get {
                return ResourceManager.GetString("MC_pvrange", resourceCulture);
            }
        }
        
        internal static string MC_Read_and_Write {
            get {
                return ResourceManager.GetString("MC_Read_and_Write", resourceCulture);
            }
        }
        
        internal static string MC_Read_Coils {
            get {
                return ResourceManager.GetString("MC_Read_Coils", resourceCulture);
            }
        }
        
        internal static string MC_read_coils_success {
            get {
                return ResourceManager.GetString("MC_read_coils_success", resourceCulture);
            }
        }
        
        internal static string MC_Read_Discrete_Inputs {
            get {
                return ResourceManager.GetString("MC_Read_Discrete_Inputs", resourceCulture);
            }
        }
        
        internal static string MC_read_discrete_inputs_success {
            get {
                return ResourceManager.GetString("MC_read_discrete_inputs_success", resourceCulture);
            }
        }
        
        internal static string MC_Read_Holding_Registers {
            get {
                return ResourceManager.GetString("MC_Read_Holding_Registers", resourceCulture);
            }
        }
        
        internal static string MC_read_holding_registers_success {
            get {
                return ResourceManager.GetString("MC_read_holding_registers_success", resourceCulture);
            }
        }
        
        internal static string MC_Read_Input_Registers {
            get {
                return ResourceManager.GetString("MC_Read_Input_Registers", resourceCulture);
            }
        }
        
        internal static string MC_Read_Only {
            get {
                return ResourceManager.GetString("MC_Read_Only", resourceCulture);
            }
        }
        
        internal static string MC_register_address {
            get {
                return ResourceManager.GetString("MC_register_address", resourceCulture);
            }
        }
        
        internal static string MC_register_address_colon {
            get {
                return ResourceManager.GetString("MC_register_address_colon", resourceCulture);
            }
        }
        
        internal static string MC_Register_Address_Real {
            get {
                return ResourceManager.GetString("MC_Register_Address_Real", resourceCulture);
            }
        }
        
        internal static string MC_Register_Data_Type {
            get {
                return ResourceManager.GetString("MC_Register_Data_Type", resourceCulture);
            }
        }
        
        internal static string MC_registers_address {
            get {
                return ResourceManager.GetString("MC_registers_address", resourceCulture);
            }
        }
        
        internal static string MC_registers_char_0_value {
            get {
                return ResourceManager.GetString("MC_registers_char_0_value", resourceCulture);
            }
        }
        
        internal static string MC_registers_char_value {
            get {
                return ResourceManager.GetString("MC_registers_char_value", resourceCulture);
            }
        }
        
        internal static string MC_registers_float_value {
            get {
                return ResourceManager.GetString("MC_registers_float_value", resourceCulture);
            }
        }
        
        internal static string MC_registers_long_value {
            get {
                return ResourceManager.GetString("MC_registers_long_value", resourceCulture);
            }
        }
        
        internal static string MC_registers_option {
            get {
                return ResourceManager.GetString("MC_registers_option", resourceCulture);
            }
        }
        
        internal static string MC_registers_short_value {
            get {
                return ResourceManager.GetString("MC_registers_short_value", resourceCulture);
            }
        }
        
        internal static string MC_registers_type_option {
            get {
                return ResourceManager.GetString("MC_registers_type_option", resourceCulture);
            }
        }
        
        internal static string MC_registers_unsigned_char_value {
            get {
                return ResourceManager.GetString("MC_registers_unsigned_char_value", resourceCulture);
            }
        }
        
        internal static string MC_registers_unsigned_long_value {
            get {
                return ResourceManager.GetString("MC_registers_unsigned_long_value", resourceCulture);
            }
        }
        
        internal static string MC_registers_unsigned_short_value {
            get {
                return ResourceManager.GetString("MC_registers_unsigned_short_value", resourceCulture);
            }
        }
        
        internal static string MC_Remote {
            get {
                return ResourceManager.GetString("MC_Remote", resourceCulture);
            }
        }
        
        internal static string MC_Restore_factory_Calibration {
            get {
                return ResourceManager.GetString("MC_Restore_factory_Calibration", resourceCulture);
            }
        }
        
        internal static string MC_Restore_factory_calibration_completed {
            get {
                return ResourceManager.GetString("MC_Restore_factory_calibration_completed", resourceCulture);
            }
        }
        
        internal static string MC_restore_to_default_factory {
            get {
                return ResourceManager.GetString("MC_restore_to_default_factory", resourceCulture);
            }
        }
        
        internal static string MC_restore_to_factory {
            get {
                return ResourceManager.GetString("MC_restore_to_factory", resourceCulture);
            }
        }
        
        internal static string MC_RestoreIndex {
            get {
                return ResourceManager.GetString("MC_RestoreIndex", resourceCulture);
            }
        }
        
        internal static string MC_RJ_Temp {
            get {
                return ResourceManager.GetString("MC_RJ_Temp", resourceCulture);
            }
        }
        
        internal static string MC_RS232 {
            get {
                return ResourceManager.GetString("MC_RS232", resourceCulture);
            }
        }
        
        internal static string MC_RS422 {
            get {
                return ResourceManager.GetString("MC_RS422", resourceCulture);
            }
        }
        
        internal static string MC_RS485 {
            get {
                return ResourceManager.GetString("MC_RS485", resourceCulture);
            }
        }
        
        internal static string MC_RTD_Enable {
            get {
                return ResourceManager.GetString("MC_RTD_Enable", resourceCulture);
            }
        }
        
        internal static string MC_RUN {
            get {
                return ResourceManager.GetString("MC_RUN", resourceCulture);
            }
        }
        
        internal static string MC_save_as_factory {
            get {
                return ResourceManager.GetString("MC_save_as_factory", resourceCulture);
            }
        }
        
        internal static string MC_scaling_factor {
            get {
                return ResourceManager.GetString("MC_scaling_factor", resourceCulture);
            }
        }
        
        internal static string MC_Select_an_funtion_to_set_up_your_device {
            get {
                return ResourceManager.GetString("MC_Select_an_funtion_to_set_up_your_device", resourceCulture);
            }
        }
        
        internal static string MC_select_coil_command {
            get {
                return ResourceManager.GetString("MC_select_coil_command", resourceCulture);
            }
        }
        
        internal static string MC_select_register_command {
            get {
                return ResourceManager.GetString("MC_select_register_command", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_ADC_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_ADC_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_calibrate {
            get {
                return ResourceManager.GetString("MC_sensor_1_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_channel_status {
            get {
                return ResourceManager.GetString("MC_sensor_1_channel_status", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_channel_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_channel_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_cold_compensate {
            get {
                return ResourceManager.GetString("MC_sensor_1_cold_compensate", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_R0_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_R0_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_rj_preset_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_rj_preset_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_standard_100mv_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_standard_100mv_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_standard_2000R_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_standard_2000R_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_standard_4000R_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_standard_4000R_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_standard_500R_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_standard_500R_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_two_wire_calibrate {
            get {
                return ResourceManager.GetString("MC_sensor_1_two_wire_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_type {
            get {
                return ResourceManager.GetString("MC_sensor_1_type", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_wire_connection {
            get {
                return ResourceManager.GetString("MC_sensor_1_wire_connection", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_ADC_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_ADC_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_calibrate {
            get {
                return ResourceManager.GetString("MC_sensor_2_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_channel_status {
            get {
                return ResourceManager.GetString("MC_sensor_2_channel_status", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_channel_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_channel_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_cold_compensate {
            get {
                return ResourceManager.GetString("MC_sensor_2_cold_compensate", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_R0_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_R0_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_rj_preset_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_rj_preset_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_standard_100mv_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_standard_100mv_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_standard_2000R_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_standard_2000R_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_standard_4000R_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_standard_4000R_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_standard_500R_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_standard_500R_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_two_wire_calibrate {
            get {
                return ResourceManager.GetString("MC_sensor_2_two_wire_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_type {
            get {
                return ResourceManager.GetString("MC_sensor_2_type", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_wire_connection {
            get {
                return ResourceManager.GetString("MC_sensor_2_wire_connection", resourceCulture);
            }
        }
        
        internal static string MC_sensor_calibrate_result_code {
            get {
                return ResourceManager.GetString("MC_sensor_calibrate_result_code", resourceCulture);
            }
        }
        
        internal static string MC_Sensor_Calibration {
            get {
                return ResourceManager.GetString("MC_Sensor_Calibration", resourceCulture);
            }
        }
        
        internal static string MC_sensor_cold_temperature_value {
            get {
                return ResourceManager.GetString("MC_sensor_cold_temperature_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_num {
            get {
                return ResourceManager.GetString("MC_sensor_num", resourceCulture);
            }
        }
        
        internal static string MC_Sensor_R0 {
            get {
                return ResourceManager.GetString("MC_Sensor_R0", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1 {
            get {
                return ResourceManager.GetString("MC_Sensor1", resourceCulture);
            }
        }
        
        internal static string MC_sensor1_parameter {
            get {
                return ResourceManager.GetString("MC_sensor1_parameter", resourceCulture);
            }
        }
        
        internal static string MC_sensor1_standard_calibrate_value {
            get {
                return ResourceManager.GetString("MC_sensor1_standard_calibrate_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor1_trimming {
            get {
                return ResourceManager.GetString("MC_sensor1_trimming", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1Classification {
            get {
                return ResourceManager.GetString("MC_Sensor1Classification", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1MinimumSpan {
            get {
                return ResourceManager.GetString("MC_Sensor1MinimumSpan", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1SerialNumber {
            get {
                return ResourceManager.GetString("MC_Sensor1SerialNumber", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1Simulated {
            get {
                return ResourceManager.GetString("MC_Sensor1Simulated", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1Units {
            get {
                return ResourceManager.GetString("MC_Sensor1Units", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1UpdatePeriod {
            get {
                return ResourceManager.GetString("MC_Sensor1UpdatePeriod", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1UpdatePeriod_int {
            get {
                return ResourceManager.GetString("MC_Sensor1UpdatePeriod_int", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1Value {
            get {
                return ResourceManager.GetString("MC_Sensor1Value", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2 {
            get {
                return ResourceManager.GetString("MC_Sensor2", resourceCulture);
            }
        }
        
        internal static string MC_sensor2_parameter {
            get {
                return ResourceManager.GetString("MC_sensor2_parameter", resourceCulture);
            }
        }
        
        internal static string MC_sensor2_standard_calibrate_value {
            get {
                return ResourceManager.GetString("MC_sensor2_standard_calibrate_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor2_trimming {
            get {
                return ResourceManager.GetString("MC_sensor2_trimming", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2Classification {
            get {
                return ResourceManager.GetString("MC_Sensor2Classification", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2MinimumSpan {
            get {
                return ResourceManager.GetString("MC_Sensor2MinimumSpan", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2SerialNumber {
            get {
                return ResourceManager.GetString("MC_Sensor2SerialNumber", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2Simulated {
            get {
                return ResourceManager.GetString("MC_Sensor2Simulated", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2Units {
            get {
                return ResourceManager.GetString("MC_Sensor2Units", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2UpdatePeriod {
            get {
                return ResourceManager.GetString("MC_Sensor2UpdatePeriod", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2UpdatePeriod_int {
            get {
                return ResourceManager.GetString("MC_Sensor2UpdatePeriod_int", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2Value {
            get {
                return ResourceManager.GetString("MC_Sensor2Value", resourceCulture);
            }
        }
        
        internal static string MC_SensorCalibration {
            get {
                return ResourceManager.GetString("MC_SensorCalibration", resourceCulture);
            }
        }
        
        internal static string MC_SensorType {
            get {
                return ResourceManager.GetString("MC_SensorType", resourceCulture);
            }
        }
        
        internal static string MC_SensorValue {
            get {
                return ResourceManager.GetString("MC_SensorValue", resourceCulture);
            }
        }
        
        internal static string MC_SensorWireCheck {
            get {
                return ResourceManager.GetString("MC_SensorWireCheck", resourceCulture);
            }
        }
        
        internal static string MC_Setpoint {
            get {
                return ResourceManager.GetString("MC_Setpoint", resourceCulture);
            }
        }
        
        internal static string MC_Setpoint_Initial_Value {
            get {
                return ResourceManager.GetString("MC_Setpoint_Initial_Value", resourceCulture);
            }
        }
        
        internal static string MC_Short_0_1 {
            get {
                return ResourceManager.GetString("MC_Short_0_1", resourceCulture);
            }
        }
        
        internal static string MC_Short_1_0 {
            get {
                return ResourceManager.GetString("MC_Short_1_0", resourceCulture);
            }
        }
        
        internal static string MC_short_value_colon {
            get {
                return ResourceManager.GetString("MC_short_value_colon", resourceCulture);
            }
        }
        
        internal static string MC_Single_trim_completed {
            get {
                return ResourceManager.GetString("MC_Single_trim_completed", resourceCulture);
            }
        }
        
        internal static string MC_standard_value {
            get {
                return ResourceManager.GetString("MC_standard_value", resourceCulture);
            }
        }
        
        internal static string MC_STOP {
            get {
                return ResourceManager.GetString("MC_STOP", resourceCulture);
            }
        }
        
        internal static string MC_Stop_Command_Value {
            get {
                return ResourceManager.GetString("MC_Stop_Command_Value", resourceCulture);
            }
        }
        
        internal static string MC_SubIndex {
            get {
                return ResourceManager.GetString("MC_SubIndex", resourceCulture);
            }
        }
        
        internal static string MC_succeeded_in_restoring_to_default_factory_setting {
            get {
                return ResourceManager.GetString("MC_succeeded_in_restoring_to_default_factory_setting", resourceCulture);
            }
        }
        
        internal static string MC_succeeded_in_restoring_to_factory_setting {
            get {
                return ResourceManager.GetString("MC_succeeded_in_restoring_to_factory_setting", resourceCulture);
            }
        }
        
        internal static string MC_succeeded_in_saving_as_factory_setting {
            get {
                return ResourceManager.GetString("MC_succeeded_in_saving_as_factory_setting", resourceCulture);
            }
        }
        
        internal static string MC_TC_Enable {
            get {
                return ResourceManager.GetString("MC_TC_Enable", resourceCulture);
            }
        }
        
        internal static string MC_temperatureClassification {
            get {
                return ResourceManager.GetString("MC_temperatureClassification", resourceCulture);
            }
        }
        
        internal static string MC_temperatureLS {
            get {
                return ResourceManager.GetString("MC_temperatureLS", resourceCulture);
            }
        }
        
        internal static string MC_temperatureLSL {
            get {
                return ResourceManager.GetString("MC_temperatureLSL", resourceCulture);
            }
        }
        
        internal static string MC_temperatureMinimumSpan {
            get {
                return ResourceManager.GetString("MC_temperatureMinimumSpan", resourceCulture);
            }
        }
        
        internal static string MC_temperaturePDQ {
            get {
                return ResourceManager.GetString("MC_temperaturePDQ", resourceCulture);
            }
        }
        
        internal static string MC_temperatureSerialNumber {
            get {
                return ResourceManager.GetString("MC_temperatureSerialNumber", resourceCulture);
            }
        }
        
        internal static string MC_temperatureSimulated {
            get {
                return ResourceManager.GetString("MC_temperatureSimulated", resourceCulture);
            }
        }
        
        internal static string MC_temperatureStatus {
            get {
                return ResourceManager.GetString("MC_temperatureStatus", resourceCulture);
            }
        }
        
        internal static string MC_temperatureUnits {
            get {
                return ResourceManager.GetString("MC_temperatureUnits", resourceCulture);
            }
        }
        
        internal static string MC_temperatureUpdatePeriod {
            get {
                return ResourceManager.GetString("MC_temperatureUpdatePeriod", resourceCulture);
            }
        }
        
        internal static string MC_temperatureUpdatePeriod_int {
            get {
                return ResourceManager.GetString("MC_temperatureUpdatePeriod_int", resourceCulture);
            }
        }
        
        internal static string MC_temperatureUSL {
            get {
                return ResourceManager.GetString("MC_temperatureUSL", resourceCulture);
            }
        }
        
        internal static string MC_Three_Wires {
            get {
                return ResourceManager.GetString("MC_Three_Wires", resourceCulture);
            }
        }
        
        internal static string MC_TT106_Calibrate_funcation {
            get {
                return ResourceManager.GetString("MC_TT106_Calibrate_funcation", resourceCulture);
            }
        }
        
        internal static string MC_Two_Wire_Calibrate {
            get {
                return ResourceManager.GetString("MC_Two_Wire_Calibrate", resourceCulture);
            }
        }
        
        internal static string MC_Two_Wires {
            get {
                return ResourceManager.GetString("MC_Two_Wires", resourceCulture);
            }
        }
        
        internal static string MC_Two_Wires_Calibrate_Disable {
            get {
                return ResourceManager.GetString("MC_Two_Wires_Calibrate_Disable", resourceCulture);
            }
        }
        
        internal static string MC_Two_Wires_Calibrate_Enable {
            get {
                return ResourceManager.GetString("MC_Two_Wires_Calibrate_Enable", resourceCulture);
            }
        }
        
        internal static string MC_TwoWireCalibrate {
            get {
                return ResourceManager.GetString("MC_TwoWireCalibrate", resourceCulture);
            }
        }
        
        internal static string MC_Undefine {
            get {
                return ResourceManager.GetString("MC_Undefine", resourceCulture);
            }
        }
        
        internal static string MC_Unsigned_Char_0 {
            get {
                return ResourceManager.GetString("MC_Unsigned_Char_0", resourceCulture);
            }
        }
        
        internal static string MC_Unsigned_Char_1 {
            get {
                return ResourceManager.GetString("MC_Unsigned_Char_1", resourceCulture);
            }
        }
        
        internal static string MC_Unsigned_Long_0_1_2_3 {
            get {
                return ResourceManager.GetString("MC_Unsigned_Long_0_1_2_3", resourceCulture);
            }
        }
        
        internal static string MC_Unsigned_Long_1_0_3_2 {
            get {
                return ResourceManager.GetString("MC_Unsigned_Long_1_0_3_2", resourceCulture);
            }
        }
        
        internal static string MC_Unsigned_Long_2_3_0_1 {
            get {
                return ResourceManager.GetString("MC_Unsigned_Long_2_3_0_1", resourceCulture);
            }
        }
        
        internal static string MC_Unsigned_Long_3_2_1_0 {
            get {
                return ResourceManager.GetString("MC_Unsigned_Long_3_2_1_0", resourceCulture);
            }
        }
        
        internal static string MC_Unsigned_Short_0_1 {
            get {
                return ResourceManager.GetString("MC_Unsigned_Short_0_1", resourceCulture);
            }
        }
        
        internal static string MC_Unsigned_Short_1_0 {
            get {
                return ResourceManager.GetString("MC_Unsigned_Short_1_0", resourceCulture);
            }
        }
        
        internal static string MC_upper_register_address {
            get {
                return ResourceManager.GetString("MC_upper_register_address", resourceCulture);
            }
        }
        
        internal static string MC_URV {
            get {
                return ResourceManager.GetString("MC_URV", resourceCulture);
            }
        }
        
        internal static string MC_USL {
            get {
                return ResourceManager.GetString("MC_USL", resourceCulture);
            }
        }
        
        internal static string MC_waiting_change_configeration_mode_to_normal_operation_mode {
            get {
                return ResourceManager.GetString("MC_waiting_change_configeration_mode_to_normal_operation_mode", resourceCulture);
            }
        }
        
        internal static string MC_waiting_change_normal_operation_mode_to_configeration_mode {
            get {
                return ResourceManager.GetString("MC_waiting_change_normal_operation_mode_to_configeration_mode", resourceCulture);
            }
        }
        
        internal static string MC_WireConnection {
            get {
                return ResourceManager.GetString("MC_WireConnection", resourceCulture);
            }
        }
        
        internal static string MC_write_holding_registers_success {
            get {
                return ResourceManager.GetString("MC_write_holding_registers_success", resourceCulture);
            }
        }
        
        internal static string MC_Write_Multiple_Registers {
            get {
                return ResourceManager.GetString("MC_Write_Multiple_Registers", resourceCulture);
            }
        }
        
        internal static string MC_Write_Single_Coil {
            get {
                return ResourceManager.GetString("MC_Write_Single_Coil", resourceCulture);
            }
        }
        
        internal static string MC_write_single_coil_success {
            get {
                return ResourceManager.GetString("MC_write_single_coil_success", resourceCulture);
            }
        }
        
        internal static string MC_Write_Two_Wire_Calibrate_Success {
            get {
                return ResourceManager.GetString("MC_Write_Two_Wire_Calibrate_Success", resourceCulture);
            }
        }
        
        internal static string mc608 {
            get {
                return ResourceManager.GetString("mc608", resourceCulture);
            }
        }
        
        internal static string mca {
            get {
                return ResourceManager.GetString("mca", resourceCulture);
            }
        }
        
        internal static string mcai {
            get {
                return ResourceManager.GetString("mcai", resourceCulture);
            }
        }
        
        internal static string MCal {
            get {
                return ResourceManager.GetString("MCal", resourceCulture);
            }
        }
        
        internal static string MCal_hr {
            get {
                return ResourceManager.GetString("MCal_hr", resourceCulture);
            }
        }
        
        internal static string mcr_ht_ts {
            get {
                return ResourceManager.GetString("mcr_ht_ts", resourceCulture);
            }
        }
    }
}
