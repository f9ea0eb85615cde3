/*
 * Maps the enumeration entry lists of individual status and wireless variables onto shared code
 * tables, so each variable name resolves to an existing list of EnumerationEntry values. Each
 * member of this part of the partial class is a protected static expression-bodied getter. On
 * every access it reads another Entries property and returns that result unchanged. The source
 * properties therefore decide what each variable offers. Classes deriving from Table25Help reach
 * these lists through inheritance.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.M0310_ACT.Dtm.Device.Variable.Table
{
    public partial class Table25Help
    {
        /// <summary>
        /// Status map variables 180 through 207, twenty-eight in all, each resolve to
        /// statusmap_codes_Entries. They share one set of codes, so a change to that source reaches
        /// every one of them.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_180_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_181_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_182_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_183_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_184_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_185_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_186_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_187_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_188_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_189_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_190_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_191_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_192_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_193_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_194_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_195_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_196_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_197_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_198_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_199_Entries => statusmap_codes_Entries;
        /// <summary>
        /// The numbering runs without gaps. For example, variable 200 yields exactly what variable
        /// 180 yields, because both read the same source.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_200_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_201_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_202_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_203_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_204_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_205_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_206_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_207_Entries => statusmap_codes_Entries;

        /// <summary>
        /// From here on, each variable maps to a differently named table. The left name is the
        /// variable's and the right name is the table's; for example, join_status_Entries reads
        /// std_join_process_status_codes_Entries.
        /// </summary>
        protected static List<EnumerationEntry> status_simulate_mode_Entries => status_simulate_mode_codes_Entries;
        /// <summary>
        /// Simulate mode and simulate bit value read two separate tables, one of mode codes and one
        /// of value codes, so the two lists are kept apart.
        /// </summary>
        protected static List<EnumerationEntry> simulate_bit_value_Entries => status_simulate_value_codes_Entries;
        /// <summary>
        /// Subdevice assignment status and the subdevice transfer code draw on the two
        /// subdevice_assignment tables, one of status codes and one of transfer codes.
        /// </summary>
        protected static List<EnumerationEntry> subdev_assign_status_Entries => subdevice_assignment_status_codes_Entries;
        protected static List<EnumerationEntry> subdevice_transfer_code_Entries => subdevice_assignment_transfer_codes_Entries;
        /// <summary>
        /// The wireless operation mode, join status, join mode and capability lists each forward to
        /// their own code table, with the variable name shortened from the table name.
        /// </summary>
        protected static List<EnumerationEntry> wireless_mode_Entries => wireless_operation_mode_codes_Entries;
        protected static List<EnumerationEntry> join_status_Entries => std_join_process_status_codes_Entries;
        protected static List<EnumerationEntry> join_mode_Entries => join_mode_codes_Entries;
        protected static List<EnumerationEntry> wireless_capability_Entries => wireless_capability_flag_codes_Entries;
        /// <summary>
        /// Power source and device power status use separate tables, so a power source code is
        /// never looked up in the status list.
        /// </summary>
        protected static List<EnumerationEntry> power_source_Entries => power_source_codes_Entries;
        protected static List<EnumerationEntry> device_power_status_Entries => device_power_status_codes_Entries;
        protected static List<EnumerationEntry> network_access_mode_Entries => network_access_mode_codes_Entries;
        /// <summary>
        /// The wireless module's device type and manufacturer id reuse the general device_type_code
        /// and company_identification_code tables. Their entries therefore match whatever those
        /// tables hold, not a set of their own.
        /// </summary>
        protected static List<EnumerationEntry> wireless_module_device_type_Entries => device_type_code_Entries;
        protected static List<EnumerationEntry> wireless_module_manufacturer_id_Entries => company_identification_code_Entries;
    }
}
