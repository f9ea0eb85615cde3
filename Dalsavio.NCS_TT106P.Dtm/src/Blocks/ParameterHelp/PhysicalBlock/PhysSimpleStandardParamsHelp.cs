/*
 * Limits the physical block's target mode to auto and out of service, codes 8 and 128.
 * PhysDs37ParamsHelp lists the same pair, and its permitted value 136 is their sum; this list is
 * rebuilt on each read.
 */
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.PhysicalBlock {
    class PhysSimpleStandardParamsHelp : SimpleStandardParamsHelp {
        public override List<EnumerationEntry> TargetModeEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(8, ParametersHelp.T("mode_AUTO")),
                    new EnumerationEntry(128, ParametersHelp.T("mode_OUT_OF_SERVICE")),
                };
            }
        }
    }
}
