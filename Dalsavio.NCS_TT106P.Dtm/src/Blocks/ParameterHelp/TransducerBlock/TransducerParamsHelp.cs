/*
 * Adapts the physical-block help classes to the transducer block by subclassing them and
 * overriding only what differs: the object and parent class choices, the class list and the tag
 * description label. TransDs37ParamsHelp and TransDs42ParamsHelp override nothing, so everything
 * they expose comes from their physical-block bases.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.PhysicalBlock;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.TransducerBlock
{
    class TransDs32ParamsHelp : PhysDs32ParamsHelp
    {
        /// <summary>
        /// Only one object choice is offered, code 3, and a new list is built on each read.
        /// </summary>
        public override List<EnumerationEntry> ObjectEntries
        {
            get { return new List<EnumerationEntry> { new EnumerationEntry(3, ParametersHelp.T("blk_block_object_TRANSDUCER")) }; }
        }
        
        public override List<EnumerationEntry> ParentClassEntries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, ParametersHelp.T("trans_blk_parent_class_PRES")),
                    new EnumerationEntry(2, ParametersHelp.T("trans_blk_parent_class_TEMP")),
                };
            }
        }

        public override List<EnumerationEntry> ClassEntries
        {
            get { return ParametersHelp.ClsssTemperatureEntries; }
        }

        /// <summary>
        /// This is not an override and always returns 0; taken as a position in ClassEntries, it
        /// selects the first entry of ParametersHelp.ClsssTemperatureEntries.
        /// </summary>
        public int ClassDefaultValueIndex
        {
            get { return 0; }
        }

    }

    class TransSimpleStandardParamsHelp : PhysSimpleStandardParamsHelp
    {
        public override ResourceToken TagDescLabel
        {
            get { return ParametersHelp.T("MC_trans_tag_desc"); }
        }
        

    }

    class TransDs37ParamsHelp : PhysDs37ParamsHelp
    {
        
    }

    class TransDs42ParamsHelp : PhysDs42ParamsHelp
    {
        
    }
}
