/*
 * Maps status-map variables 180 through 207, plus simulation, subdevice, wireless, join and power
 * variables, onto other enumeration entry lists of Table25Help. Every getter just returns another
 * member, so the values a variable offers are set by that member and each property here is only a
 * per-variable alias for it. All are protected static, so they are read through the class itself
 * or from derived classes such as SpecialCommandVariableLabel, with no instance state involved.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Parameter.Types;


namespace Dalsavio.MC0310.Dtm.Device.Variable.Table
{
    public partial class Table25Help
    {
        /// <summary>
        /// All 28 status-map properties, 180 through 207, return statusmap_codes_Entries, so they
        /// offer the same choices and any change to that member shows up in every one of them.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_180_Entries
        {
            // To give a single status-map variable its own entries, change only that property's
            // getter; editing statusmap_codes_Entries itself would change all 28 variables at
            // once.
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_181_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_182_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_183_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_184_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_185_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_186_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_187_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_188_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_189_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_190_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_191_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_192_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_193_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_194_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_195_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_196_Entries
        {
            // The numbering has no gaps or duplicates: each number from 180 to 207 has exactly one
            // property, and extending the range would need another property of this same shape.
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_197_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_198_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_199_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_200_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_201_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_202_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_203_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_204_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_205_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_206_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        protected static List<EnumerationEntry> statusmap_variable_207_Entries
        {
            get { return statusmap_codes_Entries; }

        }

        /// <summary>
        /// The simulation pair reads two different lists, and the names do not match one to one:
        /// simulate_bit_value_Entries reads status_simulate_value_codes_Entries, not a list named
        /// after bit values.
        /// </summary>
        protected static List<EnumerationEntry> status_simulate_mode_Entries
        {
            get { return status_simulate_mode_codes_Entries; }

        }

        protected static List<EnumerationEntry> simulate_bit_value_Entries
        {
            get { return status_simulate_value_codes_Entries; }

        }

        /// <summary>
        /// Subdevice assignment status and subdevice transfer codes each read their own list, so
        /// changing one does not affect the other.
        /// </summary>
        protected static List<EnumerationEntry> subdev_assign_status_Entries
        {
            get { return subdevice_assignment_status_codes_Entries; }

        }

        protected static List<EnumerationEntry> subdevice_transfer_code_Entries
        {
            get { return subdevice_assignment_transfer_codes_Entries; }

        }

        protected static List<EnumerationEntry> wireless_mode_Entries
        {
            get { return wireless_operation_mode_codes_Entries; }

        }

        /// <summary>
        /// join_status_Entries reads std_join_process_status_codes_Entries, the only target in this
        /// file with a std_ prefix, while join_mode_Entries reads a separate join mode list.
        /// </summary>
        protected static List<EnumerationEntry> join_status_Entries
        {
            get { return std_join_process_status_codes_Entries; }

        }

        protected static List<EnumerationEntry> join_mode_Entries
        {
            get { return join_mode_codes_Entries; }

        }

        /// <summary>
        /// The wireless capability variable reads wireless_capability_flag_codes_Entries, whose
        /// name marks its entries as flag codes rather than a plain list of modes.
        /// </summary>
        protected static List<EnumerationEntry> wireless_capability_Entries
        {
            get { return wireless_capability_flag_codes_Entries; }

        }

        /// <summary>
        /// Power source and device power status each read their own code list, kept apart from the
        /// wireless lists above.
        /// </summary>
        protected static List<EnumerationEntry> power_source_Entries
        {
            get { return power_source_codes_Entries; }

        }

        protected static List<EnumerationEntry> device_power_status_Entries
        {
            get { return device_power_status_codes_Entries; }

        }

        /// <summary>
        /// The network access mode variable reads network_access_mode_codes_Entries; the property
        /// and target names match apart from the codes suffix.
        /// </summary>
        protected static List<EnumerationEntry> network_access_mode_Entries
        {
            get { return network_access_mode_codes_Entries; }

        }

        /// <summary>
        /// The two wireless module properties read general lists, device_type_code_Entries and
        /// company_identification_code_Entries, whose names do not mention wireless, so search for
        /// those names when tracing their values.
        /// </summary>
        protected static List<EnumerationEntry> wireless_module_device_type_Entries
        {
            get { return device_type_code_Entries; }

        }

        protected static List<EnumerationEntry> wireless_module_manufacturer_id_Entries
        {
            get { return company_identification_code_Entries; }

        }
    }
}
