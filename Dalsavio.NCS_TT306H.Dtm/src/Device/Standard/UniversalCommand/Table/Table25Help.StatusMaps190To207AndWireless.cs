/*
 * Gives each Universal Command 25 status map and wireless parameter its enumeration entry list by
 * returning a shared code list under the parameter's name. Status map variables 190 to 207 all
 * resolve to statusmap_codes_Entries. The simulate, subdevice, join, power, network and wireless
 * module names each point at one code list. Nothing is computed or stored; each getter returns its
 * target's value on every read, with no copy made.
 */
using System.Collections.Generic;

using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.Globalization;

using Dalsavio.NCS_TT306H.Dtm.Device.Other;
using Dalsavio.NCS_TT306H.Dtm.Device.Standard.UniversalCommand.Label;

namespace Dalsavio.NCS_TT306H.Dtm.Device.Standard.UniversalCommand.Table
{
    /// <summary>
    /// 通用命令插入命令25使用的数据文件
    /// </summary>
    partial class Table25Help 
    {
        #region Fields_for_query

        #region Universal Command 第25条命令使用
        //statusmap fields for Universal Command
        protected static List<EnumerationEntry> statusmap_variable_190_Entries { get { return statusmap_codes_Entries; } }
        /// <summary>
        /// Like 190, each of 191 to 207 returns statusmap_codes_Entries unchanged. Editing that
        /// list therefore changes the choices for all eighteen status map variables at once; to
        /// give a single variable its own entries, redirect only its getter.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_191_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_192_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_193_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_194_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_195_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_196_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_197_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_198_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_199_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_200_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_201_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_202_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_203_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_204_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_205_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_206_Entries { get { return statusmap_codes_Entries; } }
        protected static List<EnumerationEntry> statusmap_variable_207_Entries { get { return statusmap_codes_Entries; } }

        /// <summary>
        /// Simulate mode and simulate bit value read two different lists,
        /// status_simulate_mode_codes_Entries and status_simulate_value_codes_Entries, so the mode
        /// choices and the bit value choices can change independently.
        /// </summary>
        protected static List<EnumerationEntry> status_simulate_mode_Entries { get { return status_simulate_mode_codes_Entries; } }
        protected static List<EnumerationEntry> simulate_bit_value_Entries { get { return status_simulate_value_codes_Entries; } }

        /// <summary>
        /// Subdevice assignment status and subdevice transfer code read two separate subdevice
        /// assignment lists, one for statuses and one for transfer codes.
        /// </summary>
        protected static List<EnumerationEntry> subdev_assign_status_Entries { get { return subdevice_assignment_status_codes_Entries; } }
        protected static List<EnumerationEntry> subdevice_transfer_code_Entries { get { return subdevice_assignment_transfer_codes_Entries; } }

        protected static List<EnumerationEntry> wireless_mode_Entries { get { return wireless_operation_mode_codes_Entries; } }

        /// <summary>
        /// Join status forwards to the std_join_process_status_codes_Entries list, while join mode
        /// uses join_mode_codes_Entries.
        /// </summary>
        protected static List<EnumerationEntry> join_status_Entries { get { return std_join_process_status_codes_Entries; } }
        protected static List<EnumerationEntry> join_mode_Entries { get { return join_mode_codes_Entries; } }

        protected static List<EnumerationEntry> wireless_capability_Entries { get { return wireless_capability_flag_codes_Entries; } }
        protected static List<EnumerationEntry> power_source_Entries { get { return power_source_codes_Entries; } }
        protected static List<EnumerationEntry> device_power_status_Entries { get { return device_power_status_codes_Entries; } }
        protected static List<EnumerationEntry> network_access_mode_Entries { get { return network_access_mode_codes_Entries; } }
        /// <summary>
        /// The wireless module device type and manufacturer id reuse device_type_code_Entries and
        /// company_identification_code_Entries, whose names have no wireless prefix. Any edit to
        /// those two lists also changes the entries offered for these wireless module fields.
        /// </summary>
        protected static List<EnumerationEntry> wireless_module_device_type_Entries { get { return device_type_code_Entries; } }
        protected static List<EnumerationEntry> wireless_module_manufacturer_id_Entries { get { return company_identification_code_Entries; } }
        #endregion

        #endregion

    }
}
