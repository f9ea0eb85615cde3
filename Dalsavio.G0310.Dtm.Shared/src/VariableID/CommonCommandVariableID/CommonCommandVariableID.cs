/*
 * Provides string keys for the four variable codes and for the lock code and lock status; each is
 * a const whose value is its own name, compiled into callers.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID
{
    public class CommonCommandVariableID
    {
        public const string primary_variable_code = "primary_variable_code";

        public const string secondary_variable_code = "secondary_variable_code";

        public const string tertiary_variable_code = "tertiary_variable_code";

        public const string quaternary_variable_code = "quaternary_variable_code";

        public const string lock_code = "lock_code";

        public const string lock_status = "lock_status";
    }
}
