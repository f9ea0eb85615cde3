/*
 * Provides the standard texts for one numbered AI block, taking the block number at construction
 * to select that block's tag description key.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI {
    class AiSimpleStandardParamsHelp : SimpleStandardParamsHelp {
        private readonly int _blockNumber;

        public AiSimpleStandardParamsHelp(int blockNumber) {
            _blockNumber = blockNumber;
        }

        public override ResourceToken TagDescLabel {
            get {
                // Block number 2 gives the key MC_func_AI_2_tag_desc; the number is not checked,
                // so any int, including 0 or a negative value, becomes part of the key.
                return ParametersHelp.T(string.Format("MC_func_AI_{0}_tag_desc", _blockNumber));
            }
        }

        /// <summary>
        /// Codes 8, 16 and 128 match AiDs37ParamsHelp's mode list and sum to its permitted value
        /// 152.
        /// </summary>
        public override List<EnumerationEntry> TargetModeEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(8, ParametersHelp.T("mode_AUTO")),
                    new EnumerationEntry(16, ParametersHelp.T("mode_MAN")),
                    new EnumerationEntry(128, ParametersHelp.T("mode_OUT_OF_SERVICE")),
                };
            }
        }
    }
}
