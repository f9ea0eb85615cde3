/*
 * Adds no members; it gives the secondary variable key classes a distinct base type.
 */
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;

namespace Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID
{
    public abstract class SecondaryVariableIDBase : DeviceVariableIDBase
    {
    }
}
