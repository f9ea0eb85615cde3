/*
 * Registers ten actuator parameters on the wrapped online dataset: enumerations, an unsigned
 * short, bytes and floats. Each one is added with a fixed default and then given its help text
 * through Description. The constructor only stores the dataset. Nothing is added until
 * AddActuatorParameters is called, and that call determines the order in which the parameters are
 * registered.
 */
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.M0310_ACT.Dtm.Device.Variable.SpecialCommand.Help;
using Dalsavio.M0310_ACT.Dtm.Device.Variable.SpecialCommand.Label;

namespace Dalsavio.M0310_ACT.Dtm.Device.Dataset.Online
{
    /// <summary>
    /// Adds the online actuator parameters, with the defaults of their offline counterparts; the
    /// other special command parameters are the gateway's.
    /// </summary>
    internal class DeviceOnlineDataset : OnlineDatasetBase
    {
        /// <summary>
        /// Passes the dataset to OnlineDatasetBase and adds no parameters itself.
        /// </summary>
        public DeviceOnlineDataset(OnlineDataset onlineDataset) : base(onlineDataset) { }

        /// <summary>
        /// Enumeration defaults are picked by list position, not by enumeration value. An entry
        /// list shorter than the position used makes this method throw partway through, leaving
        /// only the earlier parameters added.
        /// </summary>
        public void AddActuatorParameters()
        {
            // Defaults to the first entry, so Actuator_Type_Entries must not be empty.
            EnumerationOnlineParameter Actuator_Type = _onlineDataset.AddEnumParameter("Actuator_Type", SpecialCommandVariableLabel.Actuator_Type_Label, SpecialCommandVariableHelp.Actuator_Type_Entries, SpecialCommandVariableHelp.Actuator_Type_Entries[0], C(string.Empty), true, true, true, false, false);
            Actuator_Type.Description = SpecialCommandVariableHelp.Actuator_Type_Help;

            UShortOnlineParameter Act_Register_Address = _onlineDataset.AddUShortParameter("Act_Register_Address", SpecialCommandVariableLabel.Act_Register_Address_Label, 0, C(string.Empty), true, true, true, false, false);
            Act_Register_Address.Description = SpecialCommandVariableHelp.Act_Register_Address_Help;

            // Defaults to the eighth entry, index 7, so Act_Register_Data_Type_Entries needs at
            // least eight items.
            EnumerationOnlineParameter Act_Register_Data_Type = _onlineDataset.AddEnumParameter("Act_Register_Data_Type", SpecialCommandVariableLabel.Act_Register_Data_Type_Label, SpecialCommandVariableHelp.Act_Register_Data_Type_Entries, SpecialCommandVariableHelp.Act_Register_Data_Type_Entries[7], C(string.Empty), true, true, true, false, false);
            Act_Register_Data_Type.Description = SpecialCommandVariableHelp.Act_Register_Data_Type_Help;

            // The four command values default to 1, 2, 3 and 4, so they start out distinct. Being
            // bytes, each can hold 0 to 255.
            ByteOnlineParameter Open_Command_Value = _onlineDataset.AddByteParameter("Open_Command_Value", SpecialCommandVariableLabel.Open_Command_Value_Label, 1, C(string.Empty), true, true, true, false, false);
            Open_Command_Value.Description = SpecialCommandVariableHelp.Open_Command_Value_Help;

            ByteOnlineParameter Close_Command_Value = _onlineDataset.AddByteParameter("Close_Command_Value", SpecialCommandVariableLabel.Close_Command_Value_Label, 2, C(string.Empty), true, true, true, false, false);
            Close_Command_Value.Description = SpecialCommandVariableHelp.Close_Command_Value_Help;

            ByteOnlineParameter Stop_Command_Value = _onlineDataset.AddByteParameter("Stop_Command_Value", SpecialCommandVariableLabel.Stop_Command_Value_Label, 3, C(string.Empty), true, true, true, false, false);
            Stop_Command_Value.Description = SpecialCommandVariableHelp.Stop_Command_Value_Help;

            ByteOnlineParameter ESD_Command_Value = _onlineDataset.AddByteParameter("ESD_Command_Value", SpecialCommandVariableLabel.ESD_Command_Value_Label, 4, C(string.Empty), true, true, true, false, false);
            ESD_Command_Value.Description = SpecialCommandVariableHelp.ESD_Command_Value_Help;

            // Defaults to the second entry, index 1, rather than the first.
            EnumerationOnlineParameter Setpoint_Initial_Value = _onlineDataset.AddEnumParameter("Setpoint_Initial_Value", SpecialCommandVariableLabel.Setpoint_Initial_Value_Label, SpecialCommandVariableHelp.Setpoint_Initial_Value_Entries, SpecialCommandVariableHelp.Setpoint_Initial_Value_Entries[1], C(string.Empty), true, true, true, false, false);
            Setpoint_Initial_Value.Description = SpecialCommandVariableHelp.Setpoint_Initial_Value_Help;

            FloatOnlineParameter Fixed_Value = _onlineDataset.AddFloatParameter("Fixed_Value", SpecialCommandVariableLabel.Fixed_Value_Label, 0.000f, C(string.Empty), true, true, true, false, false);
            Fixed_Value.Description = SpecialCommandVariableHelp.Fixed_Value_Help;

            // Defaults to the third entry, index 2, so Command_Entries needs at least three items.
            EnumerationOnlineParameter Command = _onlineDataset.AddEnumParameter("Command", SpecialCommandVariableLabel.Command_Label, SpecialCommandVariableHelp.Command_Entries, SpecialCommandVariableHelp.Command_Entries[2], C(string.Empty), true, true, true, false, false);
            Command.Description = SpecialCommandVariableHelp.Command_Help;

            FloatOnlineParameter Setpoint = _onlineDataset.AddFloatParameter("Setpoint", SpecialCommandVariableLabel.Setpoint_Label, 0.000f, C(string.Empty), true, true, true, false, false);
            Setpoint.Description = SpecialCommandVariableHelp.Setpoint_Help;
            // N3 is the standard .NET numeric format with three decimals and group separators. For
            // example, 1234.5 displays as 1,234.500 in an English culture.
            Setpoint.DisplayFormat = "N3";
        }
    }
}
