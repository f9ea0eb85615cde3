/*
 * Reuses every physical block header text from PhysDs32ParamsHelp and replaces only the three
 * value lists that identify the block, so an AI block offers object 2, class 1 and an input parent
 * class 1 instead of the physical block's choices. Each list is built anew on every read and holds
 * a single entry, leaving only one valid value.
 */
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI {
    class AiDs32ParamsHelp : Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.PhysicalBlock.PhysDs32ParamsHelp {
        public override List<EnumerationEntry> ClassEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(1, ParametersHelp.T("func_blk_class_AI"))};
            }
        }

        public override List<EnumerationEntry> ObjectEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(2, ParametersHelp.T("blk_block_object_FUNCTION"))};
            }
        }

        public override List<EnumerationEntry> ParentClassEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(1, ParametersHelp.T("func_blk_parent_class_INPUT"))};
            }
        }
    }
}
