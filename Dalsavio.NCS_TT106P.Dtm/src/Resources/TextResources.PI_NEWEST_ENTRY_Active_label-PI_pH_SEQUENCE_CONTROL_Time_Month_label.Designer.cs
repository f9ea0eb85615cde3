namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class TextResources {

        internal static string PI_NEWEST_ENTRY_Active_label {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Active_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Newest Entry 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_page_label {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Est. service life is calculated based on the total product service life and the ratio of the newest usage cycle to the newest calibration cycle. 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Time_Day_of_Week_and_Month_help {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Time_Day_of_Week_and_Month_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Day of Week and Month 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Time_Day_of_Week_and_Month_label {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Time_Day_of_Week_and_Month_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Calendar timing of the diagnostic event. The device timestamp is based on the calendar rollover date of January 1, 1984 and 24-hour time format.  DAY_OF_WEEK and MONTH status values will be exchanged as empty fields. 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Time_help {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Time_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Time 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Time_label {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Time_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Number of milliseconds of the one second entered in the SECONDS status. A sensor restart will result in resetting this value. 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Time_Milliseconds_help {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Time_Milliseconds_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Number of months since January of the Year recorded in YEARS. January = 1, December = 12. The device timestamp is based on the calendar rollover date of January 1, 1984 and 24-hour time format. A sensor restart will result in resetting this value. 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Time_Month_help {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Time_Month_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Month of Year 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Time_Month_label {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Time_Month_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Years 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Time_Years_label {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Time_Years_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No_Diagnostics_Event 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_0 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Auto_Cal_with_Errors 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_1 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Membrane_Change_Detected 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_10 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Auto_Cal_Bubble_Error 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_11 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Auto_Cal_Excessive_Ox_Variation 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_12 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Auto_Cal_Over_Pressure_Error 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_13 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Ox_Out_of_Calibration_Range 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_14 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Ox_Not_Measured 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_15 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Ox_Severely_Over_Saturated 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_16 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Auto_Cal_Passed 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_2 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Sensor_Restart 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_255 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Auto_Cal_Skipped_Auto_Sleep 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_3 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Auto_Cal_Skipped_By_User 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_4 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Auto_Cal_Skipped_Initial_Hold 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_5 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Auto_Cal_Temp_Error 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_6 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Auto_Cal_Timeout_Error 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_7 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 High_Temperature_Event 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_8 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 High_Temperature_Event_Over_Max 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_enum_9 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_enum_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 INPUT CALIBRATION (I/C) type of entry. 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_help {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Type 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Type_label {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Type_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Most recent occurrence of the shown I/C entry type. 的本地化字符串。
        /// </summary>
        internal static string PI_NEWEST_ENTRY_Value_help {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The sensor nominal size. Sensor size options: 1/2 inch, 3/8 inch, 5/16 inch, and 1/4 Inch.
        ///Note: Fourier sensor has a 1/2-inch installation. 的本地化字符串。
        /// </summary>
        internal static string PI_NOMINAL_SIZE_help {
            get {
                return ResourceManager.GetString("PI_NOMINAL_SIZE_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Nominal Size 的本地化字符串。
        /// </summary>
        internal static string PI_NOMINAL_SIZE_label {
            get {
                return ResourceManager.GetString("PI_NOMINAL_SIZE_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Nominal Size 的本地化字符串。
        /// </summary>
        internal static string PI_NOMINAL_SIZE_page_label {
            get {
                return ResourceManager.GetString("PI_NOMINAL_SIZE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 digester unit. 的本地化字符串。
        /// </summary>
        internal static string PI_NOMINAL_SIZE_UNITS_help {
            get {
                return ResourceManager.GetString("PI_NOMINAL_SIZE_UNITS_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Nominal Size Units 的本地化字符串。
        /// </summary>
        internal static string PI_NOMINAL_SIZE_UNITS_label {
            get {
                return ResourceManager.GetString("PI_NOMINAL_SIZE_UNITS_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Nominal Size Units 的本地化字符串。
        /// </summary>
        internal static string PI_NOMINAL_SIZE_UNITS_page_label {
            get {
                return ResourceManager.GetString("PI_NOMINAL_SIZE_UNITS_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 none 的本地化字符串。
        /// </summary>
        internal static string PI_none {
            get {
                return ResourceManager.GetString("PI_none", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 not supported 的本地化字符串。
        /// </summary>
        internal static string PI_not_supported {
            get {
                return ResourceManager.GetString("PI_not_supported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 not used 的本地化字符串。
        /// </summary>
        internal static string PI_not_used {
            get {
                return ResourceManager.GetString("PI_not_used", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Connection was unexpectedly aborted. If the issue persists, please contact Support. 的本地化字符串。
        /// </summary>
        internal static string PI_note_connection_will_be_aborted {
            get {
                return ResourceManager.GetString("PI_note_connection_will_be_aborted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The number of times the sensor output has exceeded the upper measurement limit value. 的本地化字符串。
        /// </summary>
        internal static string PI_NUM_LIMIT_CUT_OFF_page_label {
            get {
                return ResourceManager.GetString("PI_NUM_LIMIT_CUT_OFF_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The total number of cycles that the drive motor has pivoted both directions. One cycle is equal to two (2) pivots. 的本地化字符串。
        /// </summary>
        internal static string PI_NUM_MOT_ON_CYCL_page_label {
            get {
                return ResourceManager.GetString("PI_NUM_MOT_ON_CYCL_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The total number of power on hours the drive motor has been on. 的本地化字符串。
        /// </summary>
        internal static string PI_NUM_MOT_ON_HOUR_page_label {
            get {
                return ResourceManager.GetString("PI_NUM_MOT_ON_HOUR_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The number of times the drive motor reached maximum torque before successfully reaching both the open and closed stops. 的本地化字符串。
        /// </summary>
        internal static string PI_NUM_TORQ_CUT_OFF_page_label {
            get {
                return ResourceManager.GetString("PI_NUM_TORQ_CUT_OFF_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The latest number of calculation cycles that the pivot sensor driver pistons have entered the fluid within the sensor body. This is a count of measured cycles. 的本地化字符串。
        /// </summary>
        internal static string PI_NUMBER_OF_CALCULATION_page_label {
            get {
                return ResourceManager.GetString("PI_NUMBER_OF_CALCULATION_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 This is the number of Input Calibrations that have been logged by the sensor since the sensor power-on. 的本地化字符串。
        /// </summary>
        internal static string PI_NUMBER_OF_ENTRIES_page_label {
            get {
                return ResourceManager.GetString("PI_NUMBER_OF_ENTRIES_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The number of diagnostics events that have occurred within the sensor log. Thess events are generated due to the IC and/or OC auto calibrations. 的本地化字符串。
        /// </summary>
        internal static string PI_NUMBER_OF_MESSAGES_page_label {
            get {
                return ResourceManager.GetString("PI_NUMBER_OF_MESSAGES_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 the number of times the drive motor has entered the pivot range of the parked position, but has not reached the full open or full closed stops. 的本地化字符串。
        /// </summary>
        internal static string PI_NUMBER_OF_RANGES_page_label {
            get {
                return ResourceManager.GetString("PI_NUMBER_OF_RANGES_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Off Delay 的本地化字符串。
        /// </summary>
        internal static string PI_OFF_DELAY_page_label {
            get {
                return ResourceManager.GetString("PI_OFF_DELAY_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Oldest Entry 的本地化字符串。
        /// </summary>
        internal static string PI_OLDEST_ENTRY_page_label {
            get {
                return ResourceManager.GetString("PI_OLDEST_ENTRY_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 On Delay 的本地化字符串。
        /// </summary>
        internal static string PI_ON_DELAY_page_label {
            get {
                return ResourceManager.GetString("PI_ON_DELAY_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Output Channel 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_CHANNEL_page_label {
            get {
                return ResourceManager.GetString("PI_OUT_CHANNEL_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Device Variables 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_D_label {
            get {
                return ResourceManager.GetString("PI_OUT_D_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Device 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_D_page_label {
            get {
                return ResourceManager.GetString("PI_OUT_D_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Device 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_D_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_OUT_D_Status_Condensed_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Output 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_label {
            get {
                return ResourceManager.GetString("PI_OUT_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Output 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_page_label {
            get {
                return ResourceManager.GetString("PI_OUT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed Positioin 0.0000 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_SCALE_Decimal_Point_enum_0 {
            get {
                return ResourceManager.GetString("PI_OUT_SCALE_Decimal_Point_enum_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed Positioin 0.000 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_SCALE_Decimal_Point_enum_1 {
            get {
                return ResourceManager.GetString("PI_OUT_SCALE_Decimal_Point_enum_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed Positioin 0.00 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_SCALE_Decimal_Point_enum_2 {
            get {
                return ResourceManager.GetString("PI_OUT_SCALE_Decimal_Point_enum_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed Positioin 0.0 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_SCALE_Decimal_Point_enum_3 {
            get {
                return ResourceManager.GetString("PI_OUT_SCALE_Decimal_Point_enum_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed Positioin 0.0000E+00 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_SCALE_Decimal_Point_enum_4 {
            get {
                return ResourceManager.GetString("PI_OUT_SCALE_Decimal_Point_enum_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed Positioin 0.000E+00 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_SCALE_Decimal_Point_enum_5 {
            get {
                return ResourceManager.GetString("PI_OUT_SCALE_Decimal_Point_enum_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Floating Positioin (auto-adjusting) 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_SCALE_Decimal_Point_enum_6 {
            get {
                return ResourceManager.GetString("PI_OUT_SCALE_Decimal_Point_enum_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed Positioin 0.00E+00 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_SCALE_Decimal_Point_enum_7 {
            get {
                return ResourceManager.GetString("PI_OUT_SCALE_Decimal_Point_enum_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 This is the number of significant digits to the right of the decimal that will be shown for the measured variable value. 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_SCALE_Decimal_Point_help {
            get {
                return ResourceManager.GetString("PI_OUT_SCALE_Decimal_Point_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Decimal Point 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_SCALE_Decimal_Point_label {
            get {
                return ResourceManager.GetString("PI_OUT_SCALE_Decimal_Point_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Output Scale 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_SCALE_label {
            get {
                return ResourceManager.GetString("PI_OUT_SCALE_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 This is the value of the registered measurement that corresponts to the 0% output from the sensor. 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_SCALE_Lower_Value_help {
            get {
                return ResourceManager.GetString("PI_OUT_SCALE_Lower_Value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Output Scale 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_SCALE_page_label {
            get {
                return ResourceManager.GetString("PI_OUT_SCALE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 This is the value of the registered measurement that corresponts to the 100% output from the sensor. 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_SCALE_Upper_Value_help {
            get {
                return ResourceManager.GetString("PI_OUT_SCALE_Upper_Value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Output 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_OUT_Status_Condensed_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Output Variable Units 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_UNIT_TEXT_page_label {
            get {
                return ResourceManager.GetString("PI_OUT_UNIT_TEXT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 This is the measurement that will be used for sensor Output for the channel. If the Decimal Point format decimal point setting changed then this measured variable will resolve to at most the number of a digits shown in the right of the decimal. 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_Value_help {
            get {
                return ResourceManager.GetString("PI_OUT_Value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 This is the measurement that will be used for sensor output setting. 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_Value_help_1 {
            get {
                return ResourceManager.GetString("PI_OUT_Value_help_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Output Variable 的本地化字符串。
        /// </summary>
        internal static string PI_OUT_Value_label {
            get {
                return ResourceManager.GetString("PI_OUT_Value_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Calibration Calibration Buffer Concentration 的本地化字符串。
        /// </summary>
        internal static string PI_Oxyg_CALOXY_BUFFER_CONC_page_label {
            get {
                return ResourceManager.GetString("PI_Oxyg_CALOXY_BUFFER_CONC_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Calibration Calibration Buffer Sat 的本地化字符串。
        /// </summary>
        internal static string PI_Oxyg_CALOXY_BUFFER_SAT_page_label {
            get {
                return ResourceManager.GetString("PI_Oxyg_CALOXY_BUFFER_SAT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Calibration Calibration Hi 的本地化字符串。
        /// </summary>
        internal static string PI_Oxyg_CALOXY_HIGH_page_label {
            get {
                return ResourceManager.GetString("PI_Oxyg_CALOXY_HIGH_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Calibration Calibration Humidity 的本地化字符串。
        /// </summary>
        internal static string PI_Oxyg_CALOXY_HUMIDITY_REL_page_label {
            get {
                return ResourceManager.GetString("PI_Oxyg_CALOXY_HUMIDITY_REL_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Calibration Calibration Pressure 的本地化字符串。
        /// </summary>
        internal static string PI_Oxyg_CALOXY_PRESSURE_page_label {
            get {
                return ResourceManager.GetString("PI_Oxyg_CALOXY_PRESSURE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Calibration Calibration Temperature 的本地化字符串。
        /// </summary>
        internal static string PI_Oxyg_CALOXY_TEMP_page_label {
            get {
                return ResourceManager.GetString("PI_Oxyg_CALOXY_TEMP_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Calibration Calibration Type 的本地化字符串。
        /// </summary>
        internal static string PI_Oxyg_CALOXY_TYPE_page_label {
            get {
                return ResourceManager.GetString("PI_Oxyg_CALOXY_TYPE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Calibration Calibration Zero Current 的本地化字符串。
        /// </summary>
        internal static string PI_Oxyg_CALOXY_ZERO_page_label {
            get {
                return ResourceManager.GetString("PI_Oxyg_CALOXY_ZERO_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Sensor Revision 的本地化字符串。
        /// </summary>
        internal static string PI_PA_IM0_PA_IM_VERSION_label {
            get {
                return ResourceManager.GetString("PI_PA_IM0_PA_IM_VERSION_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Software Revision 的本地化字符串。
        /// </summary>
        internal static string PI_PA_IM0_PA_SOFTWARE_REVISION_label {
            get {
                return ResourceManager.GetString("PI_PA_IM0_PA_SOFTWARE_REVISION_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IM0 Identification 的本地化字符串。
        /// </summary>
        internal static string PI_PA_IM0_page_help {
            get {
                return ResourceManager.GetString("PI_PA_IM0_page_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Identification 的本地化字符串。
        /// </summary>
        internal static string PI_PA_IM0_page_label {
            get {
                return ResourceManager.GetString("PI_PA_IM0_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Peak Time值 的本地化字符串。
        /// </summary>
        internal static string PI_PEAK_TIME_page_label {
            get {
                return ResourceManager.GetString("PI_PEAK_TIME_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Peak Track值 的本地化字符串。
        /// </summary>
        internal static string PI_PEAK_TRACK_page_label {
            get {
                return ResourceManager.GetString("PI_PEAK_TRACK_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 One (90), two (95), or five (98) percent of output value. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_BLOCK_TYPE_enum_1 {
            get {
                return ResourceManager.GetString("PI_pH_BLOCK_TYPE_enum_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Within the first three ranges of the High Range Lockout procedure. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_BLOCK_TYPE_enum_2 {
            get {
                return ResourceManager.GetString("PI_pH_BLOCK_TYPE_enum_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Within the last four ranges of the High Range Lockout procedure. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_BLOCK_TYPE_enum_3 {
            get {
                return ResourceManager.GetString("PI_pH_BLOCK_TYPE_enum_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 One-half percent of output value. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_BLOCK_TYPE_enum_4 {
            get {
                return ResourceManager.GetString("PI_pH_BLOCK_TYPE_enum_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Static. Disable block acquisition. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_BLOCK_TYPE_enum_5 {
            get {
                return ResourceManager.GetString("PI_pH_BLOCK_TYPE_enum_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Block type is set to zero percent, one-half percent, one percent, two percent, five percent, Within the first three ranges of the High Range Lockout procedure, Within the last four ranges of the High Range Lockout procedure. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_BLOCK_TYPE_help {
            get {
                return ResourceManager.GetString("PI_pH_BLOCK_TYPE_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Block Type 的本地化字符串。
        /// </summary>
        internal static string PI_pH_BLOCK_TYPE_label {
            get {
                return ResourceManager.GetString("PI_pH_BLOCK_TYPE_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Block Type 的本地化字符串。
        /// </summary>
        internal static string PI_pH_BLOCK_TYPE_page_label {
            get {
                return ResourceManager.GetString("PI_pH_BLOCK_TYPE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 For CIP-pH buffers only. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_BUFFER_NUMBER_page_label {
            get {
                return ResourceManager.GetString("PI_pH_BUFFER_NUMBER_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Selected sensor measurement to change cleaning recipe setting. If more than one process variable became positive within the same 16-millisecond window, the process variable with the shortest cleaning cycle becomes the responding process variable. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_CHANNEL_help {
            get {
                return ResourceManager.GetString("PI_pH_CHANNEL_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 OFF. Turn the cleaning recipe OFF. Do not allow the selected recipe to clean the sensor until a cleaning command becomes ON. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_COMMAND_enum_0 {
            get {
                return ResourceManager.GetString("PI_pH_COMMAND_enum_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ON. Turn the cleaning recipe ON. Allow the selected recipe to clean the sensor. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_COMMAND_enum_5 {
            get {
                return ResourceManager.GetString("PI_pH_COMMAND_enum_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Force. Turn the cleaning recipe ON immediately. Allow the selected recipe to clean the sensor. Return cleaning command to ON when the cleaning cycle is completed. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_COMMAND_enum_6 {
            get {
                return ResourceManager.GetString("PI_pH_COMMAND_enum_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Disable. Same function as the Start command. Used by another HART device. Has no effect on the cleaning cycle. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_COMMAND_enum_7 {
            get {
                return ResourceManager.GetString("PI_pH_COMMAND_enum_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Enable. Same function as the Stop command. Used by another HART device. Has no effect on the cleaning cycle. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_COMMAND_enum_8 {
            get {
                return ResourceManager.GetString("PI_pH_COMMAND_enum_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The cleaning recipe can be OFF, ON, Force, Disable, or Enable. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_COMMAND_help {
            get {
                return ResourceManager.GetString("PI_pH_COMMAND_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Command 的本地化字符串。
        /// </summary>
        internal static string PI_pH_COMMAND_label {
            get {
                return ResourceManager.GetString("PI_pH_COMMAND_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Command 的本地化字符串。
        /// </summary>
        internal static string PI_pH_COMMAND_page_label {
            get {
                return ResourceManager.GetString("PI_pH_COMMAND_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No. Disable golden sensor settings. Replace golden sensor settings with active sensor setting. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_CTB_MASTER_enum_0 {
            get {
                return ResourceManager.GetString("PI_pH_CTB_MASTER_enum_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Yes. Apply golden sensor settings. Replace the active sensor settings with golden sensor settings once. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_CTB_MASTER_enum_0xFF {
            get {
                return ResourceManager.GetString("PI_pH_CTB_MASTER_enum_0xFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The value of 0xFF will replace the active sensor settings with golden sensor settings. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_CTB_MASTER_help {
            get {
                return ResourceManager.GetString("PI_pH_CTB_MASTER_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Score Two Master Configuration 的本地化字符串。
        /// </summary>
        internal static string PI_pH_CTB_MASTER_label {
            get {
                return ResourceManager.GetString("PI_pH_CTB_MASTER_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Score Two Master Configuration 的本地化字符串。
        /// </summary>
        internal static string PI_pH_CTB_MASTER_page_label {
            get {
                return ResourceManager.GetString("PI_pH_CTB_MASTER_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Set the quantity of calculation. This is used when SCORE2 is equipped as the primary sensor or input to sensor. SCORE2 is limited to four. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_NUMBER_PARAMETERS_help {
            get {
                return ResourceManager.GetString("PI_pH_NUMBER_PARAMETERS_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Number of Parameters 的本地化字符串。
        /// </summary>
        internal static string PI_pH_NUMBER_PARAMETERS_label {
            get {
                return ResourceManager.GetString("PI_pH_NUMBER_PARAMETERS_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 10/2020 Advanced Sequential Control Settings - Regen Option 的本地化字符串。
        /// </summary>
        internal static string PI_pH_NUMBER_PARAMETERS_page_label {
            get {
                return ResourceManager.GetString("PI_pH_NUMBER_PARAMETERS_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Select the proper tray flush for the sensor. Select the lower concentration on dual-flush trays. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_PARAMETER_SET_NUMBER_enum_1 {
            get {
                return ResourceManager.GetString("PI_pH_PARAMETER_SET_NUMBER_enum_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Select the proper tray flush for the sensor. Select the higher concentration on dual-flush trays. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_PARAMETER_SET_NUMBER_enum_2 {
            get {
                return ResourceManager.GetString("PI_pH_PARAMETER_SET_NUMBER_enum_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Select for high flow sterilization cycles. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_PARAMETER_SET_NUMBER_enum_3 {
            get {
                return ResourceManager.GetString("PI_pH_PARAMETER_SET_NUMBER_enum_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Select the proper cleaning solution to use during the active process sequential control sub-cycle. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_PARAMETER_SET_NUMBER_help {
            get {
                return ResourceManager.GetString("PI_pH_PARAMETER_SET_NUMBER_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Parameter Set Number 的本地化字符串。
        /// </summary>
        internal static string PI_pH_PARAMETER_SET_NUMBER_label {
            get {
                return ResourceManager.GetString("PI_pH_PARAMETER_SET_NUMBER_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Parameter Set Number 的本地化字符串。
        /// </summary>
        internal static string PI_pH_PARAMETER_SET_NUMBER_page_label {
            get {
                return ResourceManager.GetString("PI_pH_PARAMETER_SET_NUMBER_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Assign the PRIMARY process of pH, ORP, dissolved oxygen, or ferric based on tray configuration. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_PV_type_help {
            get {
                return ResourceManager.GetString("PI_pH_PV_type_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Sterilize In Place Quality 的本地化字符串。
        /// </summary>
        internal static string PI_pH_QUALITY_page_label {
            get {
                return ResourceManager.GetString("PI_pH_QUALITY_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Assign the QUALITY switch to be pH, ORP, free chlorine, oxidation, dissolved oxygen, TOC, MTC, or FERRIC. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_QUALITY_type_help {
            get {
                return ResourceManager.GetString("PI_pH_QUALITY_type_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Quality Type 的本地化字符串。
        /// </summary>
        internal static string PI_pH_QUALITY_type_label {
            get {
                return ResourceManager.GetString("PI_pH_QUALITY_type_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Do not run a cleaning recipe. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_RECIPE_enum_0 {
            get {
                return ResourceManager.GetString("PI_pH_RECIPE_enum_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 70/30. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_RECIPE_enum_1 {
            get {
                return ResourceManager.GetString("PI_pH_RECIPE_enum_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Pasteurizer. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_RECIPE_enum_10 {
            get {
                return ResourceManager.GetString("PI_pH_RECIPE_enum_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Caustic I. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_RECIPE_enum_2 {
            get {
                return ResourceManager.GetString("PI_pH_RECIPE_enum_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alcohol. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_RECIPE_enum_3 {
            get {
                return ResourceManager.GetString("PI_pH_RECIPE_enum_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Nitric. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_RECIPE_enum_4 {
            get {
                return ResourceManager.GetString("PI_pH_RECIPE_enum_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Caustic II. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_RECIPE_enum_5 {
            get {
                return ResourceManager.GetString("PI_pH_RECIPE_enum_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Aeros. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_RECIPE_enum_6 {
            get {
                return ResourceManager.GetString("PI_pH_RECIPE_enum_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CIP/pH Buffer. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_RECIPE_enum_7 {
            get {
                return ResourceManager.GetString("PI_pH_RECIPE_enum_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Water. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_RECIPE_enum_8 {
            get {
                return ResourceManager.GetString("PI_pH_RECIPE_enum_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 H2O2. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_RECIPE_enum_9 {
            get {
                return ResourceManager.GetString("PI_pH_RECIPE_enum_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 For CIP/pH Systems - This parameter is the type of cleaning that will be done during the Active Process Sub-Cycle.
        ///For CIP/pH Buffers, this parameter is the type of buffer in the AccumuFlow Vessel. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_RECIPE_help {
            get {
                return ResourceManager.GetString("PI_pH_RECIPE_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Recipe 的本地化字符串。
        /// </summary>
        internal static string PI_pH_RECIPE_label {
            get {
                return ResourceManager.GetString("PI_pH_RECIPE_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Recipe 的本地化字符串。
        /// </summary>
        internal static string PI_pH_RECIPE_page_label {
            get {
                return ResourceManager.GetString("PI_pH_RECIPE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Process Select 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SELECTION_page_label {
            get {
                return ResourceManager.GetString("PI_pH_SELECTION_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Select the process used for clean-in-place. Select pH for CIP systems; Select CIP/pH for mixed flow AccumuFlow systems. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SELECTION_type_help {
            get {
                return ResourceManager.GetString("PI_pH_SELECTION_type_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Process Switch 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SELECTION_type_label {
            get {
                return ResourceManager.GetString("PI_pH_SELECTION_type_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Scour. Start or stop a TORClean cleaning cycle. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Command_enum_0 {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Command_enum_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Off. Turn sequential cleaning off without resetting cleaning time to zero seconds. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Command_enum_6 {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Command_enum_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Resume. Start sequential cleaning without resetting cleaning time to zero seconds. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Command_enum_7 {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Command_enum_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Reset. Turn sequential cleaning off and reset cleaning time to zero seconds. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Command_enum_8 {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Command_enum_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The Score 2 controller can accept Scour, Off, Resume, and Reset commands. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Command_help {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Command_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Cycle Hours 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Cycle_Time_label {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Cycle_Time_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Cycle Milliseconds 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Cycle_Time_Milliseconds_label {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Cycle_Time_Milliseconds_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Advanced Sequential Control Setup - Menu 1 - Each item in the list below. are relative to the sequential control start date as defined below. LED3 2 Hz,all other time cycles are based on this time. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_help {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Process Sequential Control 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_label {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Process Sequential Control 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_page_label {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Time control is turned off. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Time_Control_Active_enum_0 {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Time_Control_Active_enum_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Time control is turned on. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Time_Control_Active_enum_0xFF {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Time_Control_Active_enum_0xFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Turn the sequential control clock ON (0xFF) or OFF (0x00). Even if sequential cleaning is turned ON, no cleaning cycles will start if the clock has been turned OFF. In this way the sensor can run without an anticipation delay even when sequential cleaning is ON. The clock should be turned ON (0xFF) when trays have been protected from cleaning and the sensor is ready to run. To protect trays from cleaning, turn sequential cleaning OFF or set the clock to OFF. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Time_Control_Active_help {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Time_Control_Active_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Time Control Active 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Time_Control_Active_label {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Time_Control_Active_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Day of Sequential Start 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Time_Day_of_Week_and_Month_label {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Time_Day_of_Week_and_Month_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Hours. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Time_Hours_label {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Time_Hours_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Start Time 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Time_label {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Time_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Milliseconds. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Time_Milliseconds_label {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Time_Milliseconds_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Minutes. 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Time_Minutes_label {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Time_Minutes_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Month of Sequential Start 的本地化字符串。
        /// </summary>
        internal static string PI_pH_SEQUENCE_CONTROL_Time_Month_label {
            get {
                return ResourceManager.GetString("PI_pH_SEQUENCE_CONTROL_Time_Month_label", resourceCulture);
            }
        }
    }
}
