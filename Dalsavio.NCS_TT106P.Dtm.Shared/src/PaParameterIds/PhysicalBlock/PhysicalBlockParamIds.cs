/*
 * Implements two abstract identifier shapes for the physical block, each property overriding its
 * base member with a fixed string. Both classes are internal and have no fields. Outside this
 * assembly they are reached only through ParameterIdsFactory and seen only as Ds32ParamIds or
 * SimpleStandardParamIds.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock
{
    #region for sub [PaParameterIds.cs],namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock
    /// <summary>
    /// All thirteen Ds32 members are overridden with a phys_blk_ prefix. The transducer version
    /// uses the same suffixes after trans_blk_, so for example Dev_Rev gives phys_blk_devrev here
    /// and trans_blk_devrev there, and the two sets never coincide.
    /// </summary>
    internal class PhysDs32ParamIds : Ds32ParamIds
    {
        public override string Reserved
        {
            get
            {
                return "phys_blk_reserve";
            }
        }

        public override string Block_Object
        {
            get
            {
                return "phys_blk_object";
            }
        }

        public override string Parent_Class
        {
            get
            {
                return "phys_blk_parent_class";
            }
        }

        public override string Class
        {
            get
            {
                return "phys_blk_class";
            }
        }

        public override string Dev_Rev
        {
            get
            {
                return "phys_blk_devrev";
            }
        }

        public override string Dev_Rev_Comp
        {
            get
            {
                return "phys_blk_devrevcomp";
            }
        }

        public override string DD_Revision
        {
            get
            {
                return "phys_blk_dd_rev";
            }
        }

        public override string Profile
        {
            get
            {
                return "phys_blk_profile";
            }
        }

        public override string Profile_Revision
        {
            get
            {
                return "phys_blk_profile_rev";
            }
        }

        public override string Execution_Time
        {
            get
            {
                return "phys_blk_execution_time";
            }
        }

        public override string Number_of_Parameters
        {
            get
            {
                return "phys_blk_num_parameters";
            }
        }

        public override string Address_of_View_1
        {
            get
            {
                return "phys_blk_index_view_1";
            }
        }

        public override string Number_of_Views
        {
            get
            {
                return "phys_blk_num_view_lists";
            }
        }
    }

    /// <summary>
    /// The simple standard identifiers use the shorter phys_ prefix without blk_, the same pattern
    /// the transducer block follows with trans_. For example, TargetMode gives phys_target_mode.
    /// </summary>
    internal class PhysSimpleStandardParamIds : SimpleStandardParamIds
    {
        public override string StRev
        {
            get
            {
                return "phys_st_rev";
            }
        }

        public override string TagDesc
        {
            get
            {
                return "phys_tag_desc";
            }
        }

        public override string Strategy
        {
            get
            {
                return "phys_strategy";
            }
        }

        public override string AlertKey
        {
            get
            {
                return "phys_alert_key";
            }
        }

        public override string TargetMode
        {
            get
            {
                return "phys_target_mode";
            }
        }
    }
    #endregion
}
