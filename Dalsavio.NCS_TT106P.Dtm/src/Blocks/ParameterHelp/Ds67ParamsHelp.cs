/*
 * Provides label and description tokens for four batch fields: ID, unit, operation and phase.
 * Unlike the other help classes here it is not abstract, so it can be created directly, and each
 * getter is virtual so a subclass can replace any one of them.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp
{
    internal class Ds67ParamsHelp : ParametersHelp
    {
        public virtual ResourceToken BatchIdLabel => T("func_batch_id");
        public virtual ResourceToken BatchIdDescription => T("func_batch_id_help");
        public virtual ResourceToken BatchUnitLabel => T("func_batch_unit");
        public virtual ResourceToken BatchUnitDescription => T("func_batch_unit_help");
        public virtual ResourceToken BatchOperationLabel => T("func_batch_operation");
        public virtual ResourceToken BatchOperationDescription => T("func_batch_operation_help");
        public virtual ResourceToken BatchPhaseLabel => T("func_batch_phase");
        public virtual ResourceToken BatchPhaseDescription => T("func_batch_phase_help");
    }
}
