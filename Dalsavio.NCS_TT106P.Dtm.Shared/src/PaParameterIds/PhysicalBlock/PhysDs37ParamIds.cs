/*
 * Returns fixed mode ids with a phys_ prefix; unlike the function block classes, it takes no
 * constructor arguments.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock
{
    internal class PhysDs37ParamIds : Ds37ParamIds
    {
        public override string Actual
        {
            get { return "phys_actual_mode"; }
        }
        public override string Permitted
        {
            get { return "phys_permitted_mode"; }
        }
        public override string Normal
        {
            get { return "phys_normal_mode"; }
        }
    }
}
