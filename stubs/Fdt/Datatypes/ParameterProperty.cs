// Stand-in for the FDT common components: the ids of a parameter's properties, as the FDT datatypes
// name them (the value's is 17, the framework's value property).
namespace Fdt.Dtm.Datatypes
{
    public enum eParameterProperty : ushort
    {
        PE_Value = 17
    }
}
