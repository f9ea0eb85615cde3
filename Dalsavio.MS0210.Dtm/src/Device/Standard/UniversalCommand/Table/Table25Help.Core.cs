/*
 * Builds the enumeration tables that the status-map part of this class forwards to. Every property
 * getter creates a new List of EnumerationEntry values on each read, each entry pairing a numeric
 * code with a resource token. Labels go through T, except the device-type name, which goes through
 * C. Both helpers hand their text on to ResourceTokenUtil.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.MS0210.Dtm.Device.Others;

namespace Dalsavio.MS0210.Dtm.Device.Standard.UniversalCommand.Table
{
    /// <summary>
    /// The common tables that the help classes offer as enumeration entries. The other part of this
    /// class maps the command 25 status variables onto the status table.
    /// </summary>
    internal partial class Table25Help
    {
        /// <summary>
        /// Passes the text unchanged to ResourceTokenUtil.C. In this part it is used only for the
        /// device-type name.
        /// </summary>
        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }

        /// <summary>
        /// Passes the text unchanged to ResourceTokenUtil.T. Every other label in this part goes
        /// through it.
        /// </summary>
        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }

        /// <summary>The units of the transmitter's variables: temperatures, millivolts (100mV input) and ohms (resistance input).</summary>
        protected static List<EnumerationEntry> units_code_Entries
        {
            get
            {
                // A new list is built on each read, so entries a caller adds or removes never
                // reach the next reader. The codes run from 32 to 37 with no gaps.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(32, T("degreesC")),
                    new EnumerationEntry(33, T("degreesF")),
                    new EnumerationEntry(34, T("degreesR")),
                    new EnumerationEntry(35, T("kelvins")),
                    new EnumerationEntry(36, T("miliVolts")),
                    new EnumerationEntry(37, T("Ohm"))
                };
            }
        }

        protected static List<EnumerationEntry> alarm_selection_code_Entries
        {
            get
            {
                // Entry order matches code order: index 0 holds code 0 (High) and index 1 holds
                // code 1 (Low).
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("High")),
                    new EnumerationEntry(1, T("Low"))
                };
            }
        }

        protected static List<EnumerationEntry> transfer_function_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("linear")),
                    new EnumerationEntry(1, T("Square_Root"))
                };
            }
        }

        protected static List<EnumerationEntry> write_protect_code_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("no")),
                    new EnumerationEntry(1, T("yes"))
                };
            }
        }

        /// <summary>Analog channel flags: bit 0 marks an analog channel.</summary>
        protected static List<EnumerationEntry> loop_flags_Entries
        {
            get
            {
                // Code 0 uses the same MC_disabled token as code 0 of loop_current_mode_Entries,
                // so both tables show the same label for 0.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("MC_disabled")),
                    new EnumerationEntry(1, T("analog_channel"))
                };
            }
        }

        protected static List<EnumerationEntry> loop_current_mode_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("MC_disabled")),
                    new EnumerationEntry(1, T("MC_enabled"))
                };
            }
        }

        protected static List<EnumerationEntry> company_identification_code_Entries
        {
            get
            {
                // The table has a single entry, so a company code that differs from this number
                // finds no match in the list.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(24606, T("Dalsavio"))
                };
            }
        }

        /// <summary>The device types of the manufacturer (expanded device type code): this transmitter, 57733 (0xE185).</summary>
        protected static List<EnumerationEntry> device_type_code_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(57733, C("MS0210"))
                };
            }
        }

        // The status tables of command 25: no part of the DTM holds their codes.

        protected static List<EnumerationEntry> statusmap_codes_Entries { get { return new List<EnumerationEntry>(); } }
        /// <summary>
        /// This property and statusmap_codes_Entries above both return a new, empty list on every
        /// read. The status-map part forwards the 164 status variables to the first table and the
        /// simulate-mode setting to this one.
        /// </summary>
        protected static List<EnumerationEntry> status_simulate_mode_codes_Entries { get { return new List<EnumerationEntry>(); } }
    }
}
