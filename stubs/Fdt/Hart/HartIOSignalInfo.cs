// Stand-in for the FDT common components: the HART-specific part of an IO signal, the device
// variable that the signal carries.
namespace Fdt.Dtm.IO.Hart
{
    public class HartIOSignalInfo
    {
        public enum VariableAssignment
        {
            PrimaryVariable,
            FirstDynamicVariable
        }

        public HartIOSignalInfo(VariableAssignment variable, byte deviceVariableCode)
        {
            Variable = variable;
            DeviceVariableCode = deviceVariableCode;
        }

        public VariableAssignment Variable { get; private set; }

        /// <summary>The HART device variable code of the signal.</summary>
        public byte DeviceVariableCode { get; private set; }
    }
}
