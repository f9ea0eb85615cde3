/*
 * Fills in the block header help of the physical block. Every override returns either a
 * ResourceToken for a fixed key or a newly built EnumerationEntry list, and two overrides give a
 * default position in a list. AiDs32ParamsHelp inherits from this class and replaces only the
 * object, class and parent class lists, so every other text here also describes AI blocks. The
 * class keeps no fields, so its members can be read in any order and a caller can change a
 * returned list without affecting later reads.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.PhysicalBlock {
    class PhysDs32ParamsHelp : Ds32ParamsHelp {
        /// <summary>
        /// The reserve, object, parent class and class texts use shared blk_ keys, except the
        /// parent class and class descriptions, which use phys_ keys specific to this block.
        /// </summary>
        public override ResourceToken ReserveLabel {
            get {
                return ParametersHelp.T("blk_reserved");
            }
        }
        public override ResourceToken ReserveDescription {
            get {
                return ParametersHelp.T("blk_reserved_help");
            }
        }
        public override ResourceToken ObjectLabel {
            get {
                return ParametersHelp.T("blk_block_object");
            }
        }
        public override ResourceToken ObjectDescription {
            get {
                return ParametersHelp.T("blk_block_object_help");
            }
        }
        /// <summary>
        /// A single entry means only value 1 can be chosen; AiDs32ParamsHelp replaces this with
        /// value 2.
        /// </summary>
        public override List<EnumerationEntry> ObjectEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(1, ParametersHelp.T("blk_block_object_PHYSICAL")),
                };
            }
        }
        public override ResourceToken ParentClassLabel {
            get {
                return ParametersHelp.T("blk_parent_class");
            }
        }
        public override ResourceToken ParentClassDescription {
            get {
                return ParametersHelp.T("phys_blk_parent_class_help");
            }
        }
        /// <summary>
        /// Only transmitter parent class 1 is offered; AiDs32ParamsHelp keeps the value 1 but
        /// relabels it as input.
        /// </summary>
        public override List<EnumerationEntry> ParentClassEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(1, ParametersHelp.T("phys_blk_parent_class_TRANSMITTER")),
                };
            }
        }
        public override ResourceToken ClassLabel {
            get {
                return ParametersHelp.T("blk_class");
            }
        }
        public override ResourceToken ClassDescription {
            get {
                return ParametersHelp.T("phys_blk_class_help");
            }
        }
        /// <summary>
        /// Value 250, labelled not_used, is the only choice for the physical block;
        /// AiDs32ParamsHelp replaces it with class 1.
        /// </summary>
        public override List<EnumerationEntry> ClassEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(250, ParametersHelp.T("not_used")),
                };
            }
        }
        /// <summary>
        /// The device revision texts use keys of the form PI_BLOCK_OBJECT_..._label and _help
        /// rather than the blk_ pattern of the other members.
        /// </summary>
        public override ResourceToken DevRevLabel {
            get {
                return ParametersHelp.T("PI_BLOCK_OBJECT_Dev_Rev_label");
            }
        }
        public override ResourceToken DevRevDescription {
            get {
                return ParametersHelp.T("PI_BLOCK_OBJECT_Dev_Rev_help");
            }
        }
        public override ResourceToken DevRevCompLabel {
            get {
                return ParametersHelp.T("PI_BLOCK_OBJECT_Dev_Rev_Comp_label");
            }
        }
        public override ResourceToken DevRevCompDescription {
            get {
                return ParametersHelp.T("PI_BLOCK_OBJECT_Dev_Rev_Comp_help");
            }
        }
        public override ResourceToken DdRevLabel {
            get {
                return ParametersHelp.T("");
            }
        }
        public override ResourceToken DdRevDescription {
            get {
                return ParametersHelp.T("blk_dd_rev_help");
            }
        }
        public override ResourceToken ProfileLabel {
            get {
                return ParametersHelp.T("blk_profile");
            }
        }
        public override ResourceToken ProfileDescription {
            get {
                return ParametersHelp.T("blk_profile_help");
            }
        }
        /// <summary>
        /// The stored values are not list positions, so selection by value must not rely on the
        /// index, while list order matters for ProfileDefaultValueIndex.
        /// </summary>
        public override List<EnumerationEntry> ProfileEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(16385, ParametersHelp.T("blk_profile_PA_COMPACT_A")),
                    new EnumerationEntry(16386, ParametersHelp.T("blk_profile_PA_COMPACT_B")),
                    new EnumerationEntry(16513, ParametersHelp.T("blk_profile_PA_SIMPLE_A")),
                    new EnumerationEntry(16514, ParametersHelp.T("blk_profile_PA_SIMPLE_B")),
                };
            }
        }
        /// <summary>
        /// Read as a zero-based position, like ProfileRevDefaultValueIndex, 1 picks the second
        /// entry, 16386 with the PA_COMPACT_B key; inserting an entry before it moves the default.
        /// </summary>
        public override int ProfileDefaultValueIndex {
            get {
                return 1;
            }
        }
        public override ResourceToken ProfileRevLabel {
            get {
                return ParametersHelp.T("blk_profile_rev");
            }
        }
        public override ResourceToken ProfileRevDescription {
            get {
                return ParametersHelp.T("blk_profile_rev_help");
            }
        }
        /// <summary>
        /// Each code holds the revision in two bytes, the whole number in the high byte and the
        /// hundredths in the low byte, matching its label: 602 is 2 × 256 + 90 for 2.90, 768 is 3 ×
        /// 256 for 3.0, and 770 is 3 × 256 + 2 for 3.02.
        /// </summary>
        public override List<EnumerationEntry> ProfileRevEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(602, ParametersHelp.C("2.90")),
                    new EnumerationEntry(603, ParametersHelp.C("2.91")),
                    new EnumerationEntry(604, ParametersHelp.C("2.92")),
                    new EnumerationEntry(605, ParametersHelp.C("2.93")),
                    new EnumerationEntry(606, ParametersHelp.C("2.94")),
                    new EnumerationEntry(607, ParametersHelp.C("2.95")),
                    new EnumerationEntry(608, ParametersHelp.C("2.96")),
                    new EnumerationEntry(609, ParametersHelp.C("2.97")),
                    new EnumerationEntry(610, ParametersHelp.C("2.98")),
                    new EnumerationEntry(611, ParametersHelp.C("2.99")),
                    new EnumerationEntry(768, ParametersHelp.C("3.0")),
                    new EnumerationEntry(769, ParametersHelp.C("3.01")),
                    new EnumerationEntry(770, ParametersHelp.C("3.02")),
                };
            }
        }
        /// <summary>
        /// With 13 entries, 12 is the last zero-based position, so the default is 770, labelled
        /// 3.02; appending a newer revision leaves the default on 3.02 until this number is raised.
        /// </summary>
        public override int ProfileRevDefaultValueIndex {
            get {
                return 12;
            }
        }
        /// <summary>
        /// The remaining members return label and help keys that differ only by the _help suffix.
        /// </summary>
        public override ResourceToken ExecutionTimeLabel {
            get {
                return ParametersHelp.T("blk_execution_time");
            }
        }
        public override ResourceToken ExecutionTimeDescription {
            get {
                return ParametersHelp.T("blk_execution_time_help");
            }
        }
        public override ResourceToken NumParametersLabel {
            get {
                return ParametersHelp.T("blk_num_parameters");
            }
        }
        public override ResourceToken NumParametersDescription {
            get {
                return ParametersHelp.T("blk_num_parameters_help");
            }
        }
        public override ResourceToken IndexView1Label {
            get {
                return ParametersHelp.T("blk_index_view_1");
            }
        }
        public override ResourceToken IndexView1Description {
            get {
                return ParametersHelp.T("blk_index_view_1_help");
            }
        }
        public override ResourceToken NumViewListsLabel {
            get {
                return ParametersHelp.T("blk_num_view_lists");
            }
        }
        public override ResourceToken NumViewListsDescription {
            get {
                return ParametersHelp.T("blk_num_view_lists_help");
            }
        }
    }
}
