namespace Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID
{
    /// <summary>
    /// The numbers of the HART commands that the methods send by name.
    /// </summary>
    public enum UniversalCommandCode : byte
    {
        /// <summary>Read the loop current and the dynamic variables.</summary>
        SHORT_TAG_COMMAND_3_READ_ANALOG = 3,

        /// <summary>Read the primary variable's output information (range, damping...).</summary>
        CONFIG_REQUEST_COMMAND_15 = 15,

        /// <summary>Set the primary variable's upper range value to the applied input.</summary>
        MAKE_OF_INPUT_FIEXD_COMMAND_36 = 36,

        /// <summary>Set the primary variable's lower range value to the applied input.</summary>
        MAKE_OF_INPUT_FIEXD_COMMAND_37 = 37
    }
}
