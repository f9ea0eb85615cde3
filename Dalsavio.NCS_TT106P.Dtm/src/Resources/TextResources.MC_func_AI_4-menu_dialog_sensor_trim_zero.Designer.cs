namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {
        
        internal static string MC_func_AI_4 {
            get {
                return ResourceManager.GetString("MC_func_AI_4", resourceCulture);
            }
        }
        
        internal static string MC_func_AI_4_tag_desc {
            get {
                return ResourceManager.GetString("MC_func_AI_4_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_func_AI_5 {
            get {
                return ResourceManager.GetString("MC_func_AI_5", resourceCulture);
            }
        }
        
        internal static string MC_func_AI_5_tag_desc {
            get {
                return ResourceManager.GetString("MC_func_AI_5_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_func_AI_6 {
            get {
                return ResourceManager.GetString("MC_func_AI_6", resourceCulture);
            }
        }
        
        internal static string MC_func_AI_6_tag_desc {
            get {
                return ResourceManager.GetString("MC_func_AI_6_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_func_AI_7 {
            get {
                return ResourceManager.GetString("MC_func_AI_7", resourceCulture);
            }
        }
        
        internal static string MC_func_AI_7_tag_desc {
            get {
                return ResourceManager.GetString("MC_func_AI_7_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_func_AI_8 {
            get {
                return ResourceManager.GetString("MC_func_AI_8", resourceCulture);
            }
        }
        
        internal static string MC_func_AI_8_tag_desc {
            get {
                return ResourceManager.GetString("MC_func_AI_8_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_func1_AI {
            get {
                return ResourceManager.GetString("MC_func1_AI", resourceCulture);
            }
        }
        
        internal static string MC_func2_AI {
            get {
                return ResourceManager.GetString("MC_func2_AI", resourceCulture);
            }
        }
        
        internal static string MC_func3_AI {
            get {
                return ResourceManager.GetString("MC_func3_AI", resourceCulture);
            }
        }
        
        internal static string MC_func4_AI {
            get {
                return ResourceManager.GetString("MC_func4_AI", resourceCulture);
            }
        }
        
        internal static string MC_func5_AI {
            get {
                return ResourceManager.GetString("MC_func5_AI", resourceCulture);
            }
        }
        
        internal static string MC_func6_AI {
            get {
                return ResourceManager.GetString("MC_func6_AI", resourceCulture);
            }
        }
        
        internal static string MC_func7_AI {
            get {
                return ResourceManager.GetString("MC_func7_AI", resourceCulture);
            }
        }
        
        internal static string MC_func8_AI {
            get {
                return ResourceManager.GetString("MC_func8_AI", resourceCulture);
            }
        }
        
        internal static string MC_ident_number_ADAPTATION {
            get {
                return ResourceManager.GetString("MC_ident_number_ADAPTATION", resourceCulture);
            }
        }
        
        internal static string MC_Idnet_Number_Select {
            get {
                return ResourceManager.GetString("MC_Idnet_Number_Select", resourceCulture);
            }
        }
        
        internal static string MC_Input {
            get {
                return ResourceManager.GetString("MC_Input", resourceCulture);
            }
        }
        
        internal static string MC_Input_Value {
            get {
                return ResourceManager.GetString("MC_Input_Value", resourceCulture);
            }
        }
        
        internal static string MC_Manufacturer {
            get {
                return ResourceManager.GetString("MC_Manufacturer", resourceCulture);
            }
        }
        
        internal static string MC_menu_cal {
            get {
                return ResourceManager.GetString("MC_menu_cal", resourceCulture);
            }
        }
        
        internal static string MC_method_pt_unit {
            get {
                return ResourceManager.GetString("MC_method_pt_unit", resourceCulture);
            }
        }
        
        internal static string MC_method_target_mode {
            get {
                return ResourceManager.GetString("MC_method_target_mode", resourceCulture);
            }
        }
        
        internal static string MC_method_tt_input_range {
            get {
                return ResourceManager.GetString("MC_method_tt_input_range", resourceCulture);
            }
        }
        
        internal static string MC_method_tt_lin_type {
            get {
                return ResourceManager.GetString("MC_method_tt_lin_type", resourceCulture);
            }
        }
        
        internal static string MC_NONE {
            get {
                return ResourceManager.GetString("MC_NONE", resourceCulture);
            }
        }
        
        internal static string MC_Offline_Conf {
            get {
                return ResourceManager.GetString("MC_Offline_Conf", resourceCulture);
            }
        }
        
        internal static string MC_Online_Conf {
            get {
                return ResourceManager.GetString("MC_Online_Conf", resourceCulture);
            }
        }
        
        internal static string MC_Output {
            get {
                return ResourceManager.GetString("MC_Output", resourceCulture);
            }
        }
        
        internal static string MC_Output_Limits {
            get {
                return ResourceManager.GetString("MC_Output_Limits", resourceCulture);
            }
        }
        
        internal static string MC_Output_Value {
            get {
                return ResourceManager.GetString("MC_Output_Value", resourceCulture);
            }
        }
        
        internal static string MC_phys_tag_desc {
            get {
                return ResourceManager.GetString("MC_phys_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_preset_tot {
            get {
                return ResourceManager.GetString("MC_preset_tot", resourceCulture);
            }
        }
        
        internal static string MC_Primary_Value {
            get {
                return ResourceManager.GetString("MC_Primary_Value", resourceCulture);
            }
        }
        
        internal static string MC_Process_Value_Scale {
            get {
                return ResourceManager.GetString("MC_Process_Value_Scale", resourceCulture);
            }
        }
        
        internal static string MC_RE_INIT {
            get {
                return ResourceManager.GetString("MC_RE_INIT", resourceCulture);
            }
        }
        
        internal static string MC_Read {
            get {
                return ResourceManager.GetString("MC_Read", resourceCulture);
            }
        }
        
        internal static string MC_reset_tot {
            get {
                return ResourceManager.GetString("MC_reset_tot", resourceCulture);
            }
        }
        
        internal static string MC_RJ_Overrange {
            get {
                return ResourceManager.GetString("MC_RJ_Overrange", resourceCulture);
            }
        }
        
        internal static string MC_RJ_Underrange {
            get {
                return ResourceManager.GetString("MC_RJ_Underrange", resourceCulture);
            }
        }
        
        internal static string MC_RTD_Cu100 {
            get {
                return ResourceManager.GetString("MC_RTD_Cu100", resourceCulture);
            }
        }
        
        internal static string MC_RTD_Cu50 {
            get {
                return ResourceManager.GetString("MC_RTD_Cu50", resourceCulture);
            }
        }
        
        internal static string MC_RTD_Pt100 {
            get {
                return ResourceManager.GetString("MC_RTD_Pt100", resourceCulture);
            }
        }
        
        internal static string MC_RTD_Pt1000 {
            get {
                return ResourceManager.GetString("MC_RTD_Pt1000", resourceCulture);
            }
        }
        
        internal static string MC_Scales_Units {
            get {
                return ResourceManager.GetString("MC_Scales_Units", resourceCulture);
            }
        }
        
        internal static string MC_Secondary_Value {
            get {
                return ResourceManager.GetString("MC_Secondary_Value", resourceCulture);
            }
        }
        
        internal static string MC_Secondary_Value_1 {
            get {
                return ResourceManager.GetString("MC_Secondary_Value_1", resourceCulture);
            }
        }
        
        internal static string MC_Secondary_Value_2 {
            get {
                return ResourceManager.GetString("MC_Secondary_Value_2", resourceCulture);
            }
        }
        
        internal static string MC_Select_Block_Mode {
            get {
                return ResourceManager.GetString("MC_Select_Block_Mode", resourceCulture);
            }
        }
        
        internal static string MC_Select_Connection_Type {
            get {
                return ResourceManager.GetString("MC_Select_Connection_Type", resourceCulture);
            }
        }
        
        internal static string MC_Select_Lin_Type {
            get {
                return ResourceManager.GetString("MC_Select_Lin_Type", resourceCulture);
            }
        }
        
        internal static string MC_Select_Measure_Type {
            get {
                return ResourceManager.GetString("MC_Select_Measure_Type", resourceCulture);
            }
        }
        
        internal static string MC_Select_Output_Unit {
            get {
                return ResourceManager.GetString("MC_Select_Output_Unit", resourceCulture);
            }
        }
        
        internal static string MC_Select_Pressure_Unit {
            get {
                return ResourceManager.GetString("MC_Select_Pressure_Unit", resourceCulture);
            }
        }
        
        internal static string MC_Select_RJ_Type {
            get {
                return ResourceManager.GetString("MC_Select_RJ_Type", resourceCulture);
            }
        }
        
        internal static string MC_Select_Sensor_Type {
            get {
                return ResourceManager.GetString("MC_Select_Sensor_Type", resourceCulture);
            }
        }
        
        internal static string MC_Select_Temperature_Unit {
            get {
                return ResourceManager.GetString("MC_Select_Temperature_Unit", resourceCulture);
            }
        }
        
        internal static string MC_Select_Transmitter_Type {
            get {
                return ResourceManager.GetString("MC_Select_Transmitter_Type", resourceCulture);
            }
        }
        
        internal static string MC_Sensor_Limits {
            get {
                return ResourceManager.GetString("MC_Sensor_Limits", resourceCulture);
            }
        }
        
        internal static string MC_Sensor_Value_1 {
            get {
                return ResourceManager.GetString("MC_Sensor_Value_1", resourceCulture);
            }
        }
        
        internal static string MC_Sensor_Value_2 {
            get {
                return ResourceManager.GetString("MC_Sensor_Value_2", resourceCulture);
            }
        }
        
        internal static string MC_Set_2Wire_Comp {
            get {
                return ResourceManager.GetString("MC_Set_2Wire_Comp", resourceCulture);
            }
        }
        
        internal static string MC_Set_Alarm_Warning_Limits {
            get {
                return ResourceManager.GetString("MC_Set_Alarm_Warning_Limits", resourceCulture);
            }
        }
        
        internal static string MC_Set_Bias_of_Channel {
            get {
                return ResourceManager.GetString("MC_Set_Bias_of_Channel", resourceCulture);
            }
        }
        
        internal static string MC_Set_Fail_Safe_Values {
            get {
                return ResourceManager.GetString("MC_Set_Fail_Safe_Values", resourceCulture);
            }
        }
        
        internal static string MC_Set_Scale_of_Output_Value {
            get {
                return ResourceManager.GetString("MC_Set_Scale_of_Output_Value", resourceCulture);
            }
        }
        
        internal static string MC_Set_Scale_of_Pressure_Value {
            get {
                return ResourceManager.GetString("MC_Set_Scale_of_Pressure_Value", resourceCulture);
            }
        }
        
        internal static string MC_Set_Sensor_Wire_Check {
            get {
                return ResourceManager.GetString("MC_Set_Sensor_Wire_Check", resourceCulture);
            }
        }
        
        internal static string MC_Set_TB_Tag {
            get {
                return ResourceManager.GetString("MC_Set_TB_Tag", resourceCulture);
            }
        }
        
        internal static string MC_Settings {
            get {
                return ResourceManager.GetString("MC_Settings", resourceCulture);
            }
        }
        
        internal static string MC_simulation_AI_1 {
            get {
                return ResourceManager.GetString("MC_simulation_AI_1", resourceCulture);
            }
        }
        
        internal static string MC_simulation_AI_2 {
            get {
                return ResourceManager.GetString("MC_simulation_AI_2", resourceCulture);
            }
        }
        
        internal static string MC_simulation_AI_3 {
            get {
                return ResourceManager.GetString("MC_simulation_AI_3", resourceCulture);
            }
        }
        
        internal static string MC_simulation_AI_4 {
            get {
                return ResourceManager.GetString("MC_simulation_AI_4", resourceCulture);
            }
        }
        
        internal static string MC_simulation_AI_5 {
            get {
                return ResourceManager.GetString("MC_simulation_AI_5", resourceCulture);
            }
        }
        
        internal static string MC_simulation_AI_6 {
            get {
                return ResourceManager.GetString("MC_simulation_AI_6", resourceCulture);
            }
        }
        
        internal static string MC_simulation_AI_7 {
            get {
                return ResourceManager.GetString("MC_simulation_AI_7", resourceCulture);
            }
        }
        
        internal static string MC_simulation_AI_8 {
            get {
                return ResourceManager.GetString("MC_simulation_AI_8", resourceCulture);
            }
        }
        
        internal static string MC_St_Rev {
            get {
                return ResourceManager.GetString("MC_St_Rev", resourceCulture);
            }
        }
        
        internal static string MC_Start {
            get {
                return ResourceManager.GetString("MC_Start", resourceCulture);
            }
        }
        
        internal static string MC_Tab_advanced {
            get {
                return ResourceManager.GetString("MC_Tab_advanced", resourceCulture);
            }
        }
        
        internal static string MC_Tab_basic {
            get {
                return ResourceManager.GetString("MC_Tab_basic", resourceCulture);
            }
        }
        
        internal static string MC_Tab_block_mode_tot {
            get {
                return ResourceManager.GetString("MC_Tab_block_mode_tot", resourceCulture);
            }
        }
        
        internal static string MC_Tab_block_tag {
            get {
                return ResourceManager.GetString("MC_Tab_block_tag", resourceCulture);
            }
        }
        
        internal static string MC_Tab_channel {
            get {
                return ResourceManager.GetString("MC_Tab_channel", resourceCulture);
            }
        }
        
        internal static string MC_Tab_device_revisions {
            get {
                return ResourceManager.GetString("MC_Tab_device_revisions", resourceCulture);
            }
        }
        
        internal static string MC_Tab_fault_set_tot {
            get {
                return ResourceManager.GetString("MC_Tab_fault_set_tot", resourceCulture);
            }
        }
        
        internal static string MC_Tab_filter_ai {
            get {
                return ResourceManager.GetString("MC_Tab_filter_ai", resourceCulture);
            }
        }
        
        internal static string MC_Tab_get_info {
            get {
                return ResourceManager.GetString("MC_Tab_get_info", resourceCulture);
            }
        }
        
        internal static string MC_Tab_info {
            get {
                return ResourceManager.GetString("MC_Tab_info", resourceCulture);
            }
        }
        
        internal static string MC_Tab_manuf_info {
            get {
                return ResourceManager.GetString("MC_Tab_manuf_info", resourceCulture);
            }
        }
        
        internal static string MC_Tab_mode_ai {
            get {
                return ResourceManager.GetString("MC_Tab_mode_ai", resourceCulture);
            }
        }
        
        internal static string MC_Tab_mode_ao {
            get {
                return ResourceManager.GetString("MC_Tab_mode_ao", resourceCulture);
            }
        }
        
        internal static string MC_Tab_mode_di {
            get {
                return ResourceManager.GetString("MC_Tab_mode_di", resourceCulture);
            }
        }
        
        internal static string MC_Tab_mode_do {
            get {
                return ResourceManager.GetString("MC_Tab_mode_do", resourceCulture);
            }
        }
        
        internal static string MC_Tab_mode_tot {
            get {
                return ResourceManager.GetString("MC_Tab_mode_tot", resourceCulture);
            }
        }
        
        internal static string MC_Tab_out_unit_text {
            get {
                return ResourceManager.GetString("MC_Tab_out_unit_text", resourceCulture);
            }
        }
        
        internal static string MC_Tab_outscale_ai {
            get {
                return ResourceManager.GetString("MC_Tab_outscale_ai", resourceCulture);
            }
        }
        
        internal static string MC_Tab_pv_type {
            get {
                return ResourceManager.GetString("MC_Tab_pv_type", resourceCulture);
            }
        }
        
        internal static string MC_Tab_serial_numbers {
            get {
                return ResourceManager.GetString("MC_Tab_serial_numbers", resourceCulture);
            }
        }
        
        internal static string MC_Tab_unit_tot {
            get {
                return ResourceManager.GetString("MC_Tab_unit_tot", resourceCulture);
            }
        }
        
        internal static string MC_Table_Main_Maintenance {
            get {
                return ResourceManager.GetString("MC_Table_Main_Maintenance", resourceCulture);
            }
        }
        
        internal static string MC_Table_Main_Maintenance_TT {
            get {
                return ResourceManager.GetString("MC_Table_Main_Maintenance_TT", resourceCulture);
            }
        }
        
        internal static string MC_Table_Main_Maintenance_TT106 {
            get {
                return ResourceManager.GetString("MC_Table_Main_Maintenance_TT106", resourceCulture);
            }
        }
        
        internal static string MC_Table_Main_Maintenance_TT108 {
            get {
                return ResourceManager.GetString("MC_Table_Main_Maintenance_TT108", resourceCulture);
            }
        }
        
        internal static string MC_Table_Main_Specialist {
            get {
                return ResourceManager.GetString("MC_Table_Main_Specialist", resourceCulture);
            }
        }
        
        internal static string MC_Table_Main_Specialist_TT {
            get {
                return ResourceManager.GetString("MC_Table_Main_Specialist_TT", resourceCulture);
            }
        }
        
        internal static string MC_Table_Main_Specialist_TT106 {
            get {
                return ResourceManager.GetString("MC_Table_Main_Specialist_TT106", resourceCulture);
            }
        }
        
        internal static string MC_Table_Main_Specialist_TT108 {
            get {
                return ResourceManager.GetString("MC_Table_Main_Specialist_TT108", resourceCulture);
            }
        }
        
        internal static string MC_Temperature {
            get {
                return ResourceManager.GetString("MC_Temperature", resourceCulture);
            }
        }
        
        internal static string MC_TOT_tag_desc {
            get {
                return ResourceManager.GetString("MC_TOT_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_trans_Channel1 {
            get {
                return ResourceManager.GetString("MC_trans_Channel1", resourceCulture);
            }
        }
        
        internal static string MC_trans_Channel2 {
            get {
                return ResourceManager.GetString("MC_trans_Channel2", resourceCulture);
            }
        }
        
        internal static string MC_trans_Channel3 {
            get {
                return ResourceManager.GetString("MC_trans_Channel3", resourceCulture);
            }
        }
        
        internal static string MC_trans_Channel4 {
            get {
                return ResourceManager.GetString("MC_trans_Channel4", resourceCulture);
            }
        }
        
        internal static string MC_trans_Channel5 {
            get {
                return ResourceManager.GetString("MC_trans_Channel5", resourceCulture);
            }
        }
        
        internal static string MC_trans_Channel6 {
            get {
                return ResourceManager.GetString("MC_trans_Channel6", resourceCulture);
            }
        }
        
        internal static string MC_trans_Channel7 {
            get {
                return ResourceManager.GetString("MC_trans_Channel7", resourceCulture);
            }
        }
        
        internal static string MC_trans_Channel8 {
            get {
                return ResourceManager.GetString("MC_trans_Channel8", resourceCulture);
            }
        }
        
        internal static string MC_trans_low_press_cut_off {
            get {
                return ResourceManager.GetString("MC_trans_low_press_cut_off", resourceCulture);
            }
        }
        
        internal static string MC_trans_low_press_cut_off_help {
            get {
                return ResourceManager.GetString("MC_trans_low_press_cut_off_help", resourceCulture);
            }
        }
        
        internal static string MC_trans_re_init_sensor_card {
            get {
                return ResourceManager.GetString("MC_trans_re_init_sensor_card", resourceCulture);
            }
        }
        
        internal static string MC_trans_re_init_sensor_card_help {
            get {
                return ResourceManager.GetString("MC_trans_re_init_sensor_card_help", resourceCulture);
            }
        }
        
        internal static string MC_trans_sensor_type_DS {
            get {
                return ResourceManager.GetString("MC_trans_sensor_type_DS", resourceCulture);
            }
        }
        
        internal static string MC_trans_sensor_type_SC {
            get {
                return ResourceManager.GetString("MC_trans_sensor_type_SC", resourceCulture);
            }
        }
        
        internal static string MC_trans_tag_desc {
            get {
                return ResourceManager.GetString("MC_trans_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_trans_temp_bias_1 {
            get {
                return ResourceManager.GetString("MC_trans_temp_bias_1", resourceCulture);
            }
        }
        
        internal static string MC_trans_temp_bias_2 {
            get {
                return ResourceManager.GetString("MC_trans_temp_bias_2", resourceCulture);
            }
        }
        
        internal static string MC_trans_temp_bias_3 {
            get {
                return ResourceManager.GetString("MC_trans_temp_bias_3", resourceCulture);
            }
        }
        
        internal static string MC_trans_temp_bias_4 {
            get {
                return ResourceManager.GetString("MC_trans_temp_bias_4", resourceCulture);
            }
        }
        
        internal static string MC_trans_temp_bias_5 {
            get {
                return ResourceManager.GetString("MC_trans_temp_bias_5", resourceCulture);
            }
        }
        
        internal static string MC_trans_temp_bias_6 {
            get {
                return ResourceManager.GetString("MC_trans_temp_bias_6", resourceCulture);
            }
        }
        
        internal static string MC_trans_temp_bias_7 {
            get {
                return ResourceManager.GetString("MC_trans_temp_bias_7", resourceCulture);
            }
        }
        
        internal static string MC_trans_temp_bias_8 {
            get {
                return ResourceManager.GetString("MC_trans_temp_bias_8", resourceCulture);
            }
        }
        
        internal static string MC_trans_temp_rj_type_Ext {
            get {
                return ResourceManager.GetString("MC_trans_temp_rj_type_Ext", resourceCulture);
            }
        }
        
        internal static string MC_trans_temp_rj_type_Ext_Fixd {
            get {
                return ResourceManager.GetString("MC_trans_temp_rj_type_Ext_Fixd", resourceCulture);
            }
        }
        
        internal static string MC_trans_temp_rj_type_Ext_PT100_2W {
            get {
                return ResourceManager.GetString("MC_trans_temp_rj_type_Ext_PT100_2W", resourceCulture);
            }
        }
        
        internal static string MC_trans_temp_rj_type_INT {
            get {
                return ResourceManager.GetString("MC_trans_temp_rj_type_INT", resourceCulture);
            }
        }
        
        internal static string MC_trans_temp_rj_type_NONE {
            get {
                return ResourceManager.GetString("MC_trans_temp_rj_type_NONE", resourceCulture);
            }
        }
        
        internal static string MC_trans_zero_adjustment {
            get {
                return ResourceManager.GetString("MC_trans_zero_adjustment", resourceCulture);
            }
        }
        
        internal static string MC_trans_zero_adjustment_help {
            get {
                return ResourceManager.GetString("MC_trans_zero_adjustment_help", resourceCulture);
            }
        }
        
        internal static string MC_trans1 {
            get {
                return ResourceManager.GetString("MC_trans1", resourceCulture);
            }
        }
        
        internal static string MC_trans1_Channel1 {
            get {
                return ResourceManager.GetString("MC_trans1_Channel1", resourceCulture);
            }
        }
        
        internal static string MC_trans1_Channel2 {
            get {
                return ResourceManager.GetString("MC_trans1_Channel2", resourceCulture);
            }
        }
        
        internal static string MC_trans1_tag_desc {
            get {
                return ResourceManager.GetString("MC_trans1_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_trans2 {
            get {
                return ResourceManager.GetString("MC_trans2", resourceCulture);
            }
        }
        
        internal static string MC_trans2_Channel1 {
            get {
                return ResourceManager.GetString("MC_trans2_Channel1", resourceCulture);
            }
        }
        
        internal static string MC_trans2_Channel2 {
            get {
                return ResourceManager.GetString("MC_trans2_Channel2", resourceCulture);
            }
        }
        
        internal static string MC_trans2_tag_desc {
            get {
                return ResourceManager.GetString("MC_trans2_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_trans3 {
            get {
                return ResourceManager.GetString("MC_trans3", resourceCulture);
            }
        }
        
        internal static string MC_trans3_Channel1 {
            get {
                return ResourceManager.GetString("MC_trans3_Channel1", resourceCulture);
            }
        }
        
        internal static string MC_trans3_Channel2 {
            get {
                return ResourceManager.GetString("MC_trans3_Channel2", resourceCulture);
            }
        }
        
        internal static string MC_trans3_tag_desc {
            get {
                return ResourceManager.GetString("MC_trans3_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_trans4 {
            get {
                return ResourceManager.GetString("MC_trans4", resourceCulture);
            }
        }
        
        internal static string MC_trans4_Channel1 {
            get {
                return ResourceManager.GetString("MC_trans4_Channel1", resourceCulture);
            }
        }
        
        internal static string MC_trans4_Channel2 {
            get {
                return ResourceManager.GetString("MC_trans4_Channel2", resourceCulture);
            }
        }
        
        internal static string MC_trans4_tag_desc {
            get {
                return ResourceManager.GetString("MC_trans4_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_trans5 {
            get {
                return ResourceManager.GetString("MC_trans5", resourceCulture);
            }
        }
        
        internal static string MC_trans5_Channel1 {
            get {
                return ResourceManager.GetString("MC_trans5_Channel1", resourceCulture);
            }
        }
        
        internal static string MC_trans5_Channel2 {
            get {
                return ResourceManager.GetString("MC_trans5_Channel2", resourceCulture);
            }
        }
        
        internal static string MC_trans5_tag_desc {
            get {
                return ResourceManager.GetString("MC_trans5_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_trans6 {
            get {
                return ResourceManager.GetString("MC_trans6", resourceCulture);
            }
        }
        
        internal static string MC_trans6_Channel1 {
            get {
                return ResourceManager.GetString("MC_trans6_Channel1", resourceCulture);
            }
        }
        
        internal static string MC_trans6_Channel2 {
            get {
                return ResourceManager.GetString("MC_trans6_Channel2", resourceCulture);
            }
        }
        
        internal static string MC_trans6_tag_desc {
            get {
                return ResourceManager.GetString("MC_trans6_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_trans7 {
            get {
                return ResourceManager.GetString("MC_trans7", resourceCulture);
            }
        }
        
        internal static string MC_trans7_Channel1 {
            get {
                return ResourceManager.GetString("MC_trans7_Channel1", resourceCulture);
            }
        }
        
        internal static string MC_trans7_Channel2 {
            get {
                return ResourceManager.GetString("MC_trans7_Channel2", resourceCulture);
            }
        }
        
        internal static string MC_trans7_tag_desc {
            get {
                return ResourceManager.GetString("MC_trans7_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_trans8 {
            get {
                return ResourceManager.GetString("MC_trans8", resourceCulture);
            }
        }
        
        internal static string MC_trans8_Channel1 {
            get {
                return ResourceManager.GetString("MC_trans8_Channel1", resourceCulture);
            }
        }
        
        internal static string MC_trans8_Channel2 {
            get {
                return ResourceManager.GetString("MC_trans8_Channel2", resourceCulture);
            }
        }
        
        internal static string MC_trans8_tag_desc {
            get {
                return ResourceManager.GetString("MC_trans8_tag_desc", resourceCulture);
            }
        }
        
        internal static string MC_trimmed_value {
            get {
                return ResourceManager.GetString("MC_trimmed_value", resourceCulture);
            }
        }
        
        internal static string MC_two_wires_compe {
            get {
                return ResourceManager.GetString("MC_two_wires_compe", resourceCulture);
            }
        }
        
        internal static string MC_Value {
            get {
                return ResourceManager.GetString("MC_Value", resourceCulture);
            }
        }
        
        internal static string MC_Write {
            get {
                return ResourceManager.GetString("MC_Write", resourceCulture);
            }
        }
        
        internal static string MC_zero_adjustment {
            get {
                return ResourceManager.GetString("MC_zero_adjustment", resourceCulture);
            }
        }
        
        internal static string measurecompwire_ret_0 {
            get {
                return ResourceManager.GetString("measurecompwire_ret_0", resourceCulture);
            }
        }
        
        internal static string measurecompwire_ret_1 {
            get {
                return ResourceManager.GetString("measurecompwire_ret_1", resourceCulture);
            }
        }
        
        internal static string measurecompwire_ret_2 {
            get {
                return ResourceManager.GetString("measurecompwire_ret_2", resourceCulture);
            }
        }
        
        internal static string mega_pascals_help {
            get {
                return ResourceManager.GetString("mega_pascals_help", resourceCulture);
            }
        }
        
        internal static string menu_charact {
            get {
                return ResourceManager.GetString("menu_charact", resourceCulture);
            }
        }
        
        internal static string menu_charact_powerloss {
            get {
                return ResourceManager.GetString("menu_charact_powerloss", resourceCulture);
            }
        }
        
        internal static string menu_charact_torque {
            get {
                return ResourceManager.GetString("menu_charact_torque", resourceCulture);
            }
        }
        
        internal static string menu_control_parameter {
            get {
                return ResourceManager.GetString("menu_control_parameter", resourceCulture);
            }
        }
        
        internal static string menu_coordinate {
            get {
                return ResourceManager.GetString("menu_coordinate", resourceCulture);
            }
        }
        
        internal static string menu_dialog_alarm_sum {
            get {
                return ResourceManager.GetString("menu_dialog_alarm_sum", resourceCulture);
            }
        }
        
        internal static string menu_dialog_display_func1_AO_measure {
            get {
                return ResourceManager.GetString("menu_dialog_display_func1_AO_measure", resourceCulture);
            }
        }
        
        internal static string menu_dialog_display_func2_AO_measure {
            get {
                return ResourceManager.GetString("menu_dialog_display_func2_AO_measure", resourceCulture);
            }
        }
        
        internal static string menu_dialog_display_input {
            get {
                return ResourceManager.GetString("menu_dialog_display_input", resourceCulture);
            }
        }
        
        internal static string menu_dialog_display_measure_secondary {
            get {
                return ResourceManager.GetString("menu_dialog_display_measure_secondary", resourceCulture);
            }
        }
        
        internal static string menu_dialog_display_output {
            get {
                return ResourceManager.GetString("menu_dialog_display_output", resourceCulture);
            }
        }
        
        internal static string menu_dialog_display_statistic {
            get {
                return ResourceManager.GetString("menu_dialog_display_statistic", resourceCulture);
            }
        }
        
        internal static string menu_dialog_error_handling {
            get {
                return ResourceManager.GetString("menu_dialog_error_handling", resourceCulture);
            }
        }
        
        internal static string menu_dialog_error_handling_access {
            get {
                return ResourceManager.GetString("menu_dialog_error_handling_access", resourceCulture);
            }
        }
        
        internal static string menu_dialog_error_handling_application {
            get {
                return ResourceManager.GetString("menu_dialog_error_handling_application", resourceCulture);
            }
        }
        
        internal static string menu_dialog_error_handling_other {
            get {
                return ResourceManager.GetString("menu_dialog_error_handling_other", resourceCulture);
            }
        }
        
        internal static string menu_dialog_error_handling_resource {
            get {
                return ResourceManager.GetString("menu_dialog_error_handling_resource", resourceCulture);
            }
        }
        
        internal static string menu_dialog_mode_tot {
            get {
                return ResourceManager.GetString("menu_dialog_mode_tot", resourceCulture);
            }
        }
        
        internal static string menu_dialog_mode_tot_dynamic {
            get {
                return ResourceManager.GetString("menu_dialog_mode_tot_dynamic", resourceCulture);
            }
        }
        
        internal static string menu_dialog_mode_tot_modify {
            get {
                return ResourceManager.GetString("menu_dialog_mode_tot_modify", resourceCulture);
            }
        }
        
        internal static string menu_dialog_operation {
            get {
                return ResourceManager.GetString("menu_dialog_operation", resourceCulture);
            }
        }
        
        internal static string menu_dialog_sensor_trim {
            get {
                return ResourceManager.GetString("menu_dialog_sensor_trim", resourceCulture);
            }
        }
        
        internal static string menu_dialog_sensor_trim_cal_point_hi {
            get {
                return ResourceManager.GetString("menu_dialog_sensor_trim_cal_point_hi", resourceCulture);
            }
        }
        
        internal static string menu_dialog_sensor_trim_cal_point_lo {
            get {
                return ResourceManager.GetString("menu_dialog_sensor_trim_cal_point_lo", resourceCulture);
            }
        }
        
        internal static string menu_dialog_sensor_trim_zero {
            get {
                return ResourceManager.GetString("menu_dialog_sensor_trim_zero", resourceCulture);
            }
        }
    }
}
