/*
 * Defines abstract shapes for groups of parameter identifiers, each made of get-only string
 * properties, and a static factory that returns concrete implementations for the physical,
 * function and transducer blocks. A caller asks ParameterIdsFactory for an object and then reads
 * its properties to get the identifier strings. Where an abstract shape exists, the return type is
 * that shape, so the caller sees the same member names whichever block it asks for. Physical and
 * transducer creators take no arguments, while function block creators pass a function type string
 * and a block number straight to the constructor they call. Every factory method ends in a `new`
 * expression, so each call builds a fresh object and no state is shared.
 */
using System;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds
{
    #region for sub [PaParameterIds.cs],namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds
    /// <summary>
    /// Every shape below is abstract with get-only abstract properties, so a concrete subclass must
    /// override each one or it will not compile. Adding a member here therefore forces every
    /// implementation to add a matching string too; this shape alone has thirteen such members.
    /// </summary>
    public abstract class Ds32ParamIds
    {
        public abstract string Reserved { get; }

        public abstract string Block_Object { get; }

        public abstract string Parent_Class { get; }

        public abstract string Class { get; }

        public abstract string Dev_Rev { get; }

        public abstract string Dev_Rev_Comp { get; }

        public abstract string DD_Revision { get; }

        public abstract string Profile { get; }

        public abstract string Profile_Revision { get; }

        public abstract string Execution_Time { get; }

        public abstract string Number_of_Parameters { get; }

        public abstract string Address_of_View_1 { get; }

        public abstract string Number_of_Views { get; }
    }

    /// <summary>
    /// Ds101ParamIds and Ds102ParamIds declare the same three members but are unrelated types. An
    /// object typed as one cannot be passed where the other is expected, even though the member
    /// names line up.
    /// </summary>
    public abstract class Ds101ParamIds
    {
        public abstract string Value { get; }

        public abstract string StatusQuality { get; }

        public abstract string StatusLimit { get; }
    }

    public abstract class Ds102ParamIds
    {
        public abstract string Value { get; }

        public abstract string StatusQuality { get; }

        public abstract string StatusLimit { get; }
    }

    public abstract class Ds36ParamIds
    {
        public abstract string EU_at_100percent { get; }

        public abstract string EU_at_0percent { get; }

        public abstract string Units_Index { get; }

        public abstract string Decimal_Point { get; }
    }

    public abstract class Ds37ParamIds
    {
        public abstract string Actual { get; }

        public abstract string Permitted { get; }

        public abstract string Normal { get; }
    }

    public abstract class Ds39ParamIds
    {
        public abstract string Unacknowledged { get; }

        public abstract string Alarm_State { get; }

        public abstract string Time_Stamp { get; }

        public abstract string Subcode { get; }

        public abstract string Value { get; }
    }

    /// <summary>
    /// Four states (current, unacknowledged, unreported, disabled) are each split into bits 0 to 7
    /// singly plus one member for bits 8 to 15 together. That gives nine members per state and 36
    /// in all, and each of them must be overridden.
    /// </summary>
    public abstract class Ds42ParamIds
    {
        public abstract string CurrentBit0 { get; }

        public abstract string CurrentBit1 { get; }

        public abstract string CurrentBit2 { get; }

        public abstract string CurrentBit3 { get; }

        public abstract string CurrentBit4 { get; }

        public abstract string CurrentBit5 { get; }

        public abstract string CurrentBit6 { get; }

        public abstract string CurrentBit7 { get; }

        public abstract string CurrentBit8_15 { get; }

        public abstract string UnacknowledgedBit0 { get; }

        public abstract string UnacknowledgedBit1 { get; }

        public abstract string UnacknowledgedBit2 { get; }

        public abstract string UnacknowledgedBit3 { get; }

        public abstract string UnacknowledgedBit4 { get; }

        public abstract string UnacknowledgedBit5 { get; }

        public abstract string UnacknowledgedBit6 { get; }

        public abstract string UnacknowledgedBit7 { get; }

        public abstract string UnacknowledgedBit8_15 { get; }

        public abstract string UnreportedBit0 { get; }

        public abstract string UnreportedBit1 { get; }

        public abstract string UnreportedBit2 { get; }

        public abstract string UnreportedBit3 { get; }

        public abstract string UnreportedBit4 { get; }

        public abstract string UnreportedBit5 { get; }

        public abstract string UnreportedBit6 { get; }

        public abstract string UnreportedBit7 { get; }

        public abstract string UnreportedBit8_15 { get; }

        public abstract string DisabledBit0 { get; }

        public abstract string DisabledBit1 { get; }

        public abstract string DisabledBit2 { get; }

        public abstract string DisabledBit3 { get; }

        public abstract string DisabledBit4 { get; }

        public abstract string DisabledBit5 { get; }

        public abstract string DisabledBit6 { get; }

        public abstract string DisabledBit7 { get; }

        public abstract string DisabledBit8_15 { get; }
    }

    public abstract class Ds49ParamIds
    {
        public abstract string Local_Index { get; }

        public abstract string Connection_Number { get; }

        public abstract string Remote_Index { get; }

        public abstract string Service_Operation { get; }

        public abstract string Stale_Count_Limit { get; }
    }

    /// <summary>
    /// Ds50ParamIds and Ds51ParamIds, like Ds101 and Ds102, have identical members yet are separate
    /// types, so code written against one will not accept the other.
    /// </summary>
    public abstract class Ds50ParamIds
    {
        public abstract string Simulate_StatusQuality { get; }

        public abstract string Simulate_StatusLimit { get; }

        public abstract string Simulate_Value { get; }

        public abstract string Simulate_Enabled { get; }
    }

    public abstract class Ds51ParamIds
    {
        public abstract string Simulate_StatusQuality { get; }

        public abstract string Simulate_StatusLimit { get; }

        public abstract string Simulate_Value { get; }

        public abstract string Simulate_Enabled { get; }
    }

    public abstract class Ds60ParamIds
    {
        public abstract string PV { get; }

        public abstract string Measurement_Status { get; }

        public abstract string PV_Time { get; }
    }

    public abstract class Ds61ParamIds
    {
        public abstract string Begin_of_Range { get; }

        public abstract string End_of_Range { get; }
    }

    public abstract class Ds62ParamIds
    {
        public abstract string Status_Class { get; }

        public abstract string Logbook_Entry { get; }

        public abstract string Output_Reference { get; }

        public abstract string Supervision { get; }

        public abstract string Text { get; }
    }

    public abstract class Ds63ParamIds
    {
        public abstract string Channel { get; }

        public abstract string Active_Sample_Time { get; }
    }

    public abstract class Ds64ParamIds
    {
        public abstract string Type { get; }

        public abstract string Value { get; }

        public abstract string Active { get; }

        public abstract string Time { get; }
    }

    public abstract class Ds65ParamIds
    {
        public abstract string Function_Type { get; }

        public abstract string Subtype { get; }

        public abstract string Choice { get; }
    }

    public abstract class Ds66ParamIds
    {
        public abstract string Time { get; }

        public abstract string Cycle_Time { get; }

        public abstract string Command { get; }

        public abstract string Time_Control_Active { get; }
    }

    public abstract class Ds67ParamIds
    {
        public abstract string Batch_ID { get; }

        public abstract string Rup { get; }

        public abstract string Operation { get; }

        public abstract string Phase { get; }
    }

    public abstract class Ds68ParamIds
    {
        public abstract string Supported { get; }

        public abstract string Enabled { get; }
    }

    public abstract class DiagEventSwitchParamIds
    {
        public abstract string Diag_Status_Link { get; }

        public abstract string Slot { get; }

        public abstract string Index { get; }
    }

    /// <summary>
    /// Five identifiers that each block supplies with its own prefix; the physical and transducer
    /// versions shown differ only in that prefix, for example phys_st_rev against trans_st_rev.
    /// </summary>
    public abstract class SimpleStandardParamIds
    {
        public abstract string StRev { get; }

        public abstract string TagDesc { get; }

        public abstract string Strategy { get; }

        public abstract string AlertKey { get; }

        public abstract string TargetMode { get; }
    }

    /// <summary>
    /// Stateless entry point: every method allocates a new object on each call, so a caller that
    /// reads many identifiers can keep one instance instead of calling again. Methods for the
    /// standard shapes return the abstract type, while additional, manufacturer-specific, AI and
    /// temperature identifiers come back as concrete classes, which have no abstract shape here.
    /// </summary>
    public static class ParameterIdsFactory
    {
        #region Create Physical Resource ParameterIds Instance
        // Physical Resource
        public static Ds32ParamIds CreatePhysicalBlockDs32ParamIds()
        {
            // PhysDs32ParamIds and PhysSimpleStandardParamIds are internal. Code outside this
            // assembly can therefore reach them only through these methods, and only as the
            // abstract type.
            return new PhysicalBlock.PhysDs32ParamIds();
        }

        public static SimpleStandardParamIds CreatePhysicalBlockSimpleParamIds()
        {
            return new PhysicalBlock.PhysSimpleStandardParamIds();
        }

        public static Ds37ParamIds CreatePhysicalBlockDs37ParamIds()
        {
            return new PhysicalBlock.PhysDs37ParamIds();
        }

        public static Ds42ParamIds CreatePhysicalBlockDs42ParamIds()
        {
            return new PhysicalBlock.PhysDs42ParamIds();
        }

        /// <summary>
        /// Returns the public concrete class, so callers can reach members such as the diagnosis
        /// bit and mask identifiers, which belong to no abstract shape.
        /// </summary>
        public static PhysicalBlock.PhysAdditionalParamIds CreatePhysicalBlockAdditionalParamIds()
        {
            return new PhysicalBlock.PhysAdditionalParamIds();
        }

        /// <summary>
        /// The display setting identifiers live in their own class, separate from the additional
        /// ones, so a caller needing both must make two calls.
        /// </summary>
        public static PhysicalBlock.PhysManufacturerSpecificParamIds CreatePhysicalBlockSpecificParamIds()
        {
            return new PhysicalBlock.PhysManufacturerSpecificParamIds();
        }
        #endregion

        #region Create Function Block ParameterIds Instance
        // Function Resource
        public static Ds32ParamIds CreateFunctionBlockDs32ParamIds(string funcType, int blockNumber)
        {
            // funcType and blockNumber are handed on unchanged. The factory does no checking of
            // either, so an empty or out-of-range value reaches the constructor exactly as given;
            // the same holds for the other function block creators.
            return new FunctionBlock.FuncDs32ParamIds(funcType, blockNumber);
        }

        public static SimpleStandardParamIds CreateFunctionBlockSimpleParamIds(string funcType, int blockNumber)
        {
            return new FunctionBlock.FuncSimpleStandardParamIds(funcType, blockNumber);
        }

        public static Ds37ParamIds CreateFunctionBlockDs37ParamIds(string funcType, int blockNumber)
        {
            return new FunctionBlock.FuncDs37ParamIds(funcType, blockNumber);
        }

        public static Ds42ParamIds CreateFunctionBlockDs42ParamIds(string funcType, int blockNumber)
        {
            return new FunctionBlock.FuncDs42ParamIds(funcType, blockNumber);
        }

        public static Ds67ParamIds CreateFunctionBlockDs67ParamIds(string funcType, int blockNumber)
        {
            return new FunctionBlock.FuncDs67ParamIds(funcType, blockNumber);
        }

        /// <summary>
        /// Unlike the other function block creators, this one returns a class from the AI namespace
        /// directly rather than an abstract shape.
        /// </summary>
        public static FunctionBlock.AI.AiAdditionalParamIds CreateAiAdditionalParamIds(string funcType, int blockNumber)
        {
            return new FunctionBlock.AI.AiAdditionalParamIds(funcType, blockNumber);
        }
        #endregion

        #region Create Transducer Block ParameterIds Instance
        // Transducer Resource
        public static Ds32ParamIds CreateTransducerBlockDs32ParamIds()
        {
            // Transducer creators take no arguments, which matches the transducer classes shown:
            // their identifiers are fixed literals prefixed trans_blk_, trans_ or trans1_TT_1_
            // that depend on no input.
            return new TransducerBlock.TransDs32ParamIds();
        }

        public static SimpleStandardParamIds CreateTransducerBlockSimpleParamIds()
        {
            return new TransducerBlock.TransSimpleStandardParamIds();
        }

        public static Ds37ParamIds CreateTransducerBlockDs37ParamIds()
        {
            return new TransducerBlock.TransDs37ParamIds();
        }

        public static Ds42ParamIds CreateTransducerBlockDs42ParamIds()
        {
            return new TransducerBlock.TransDs42ParamIds();
        }

        /// <summary>
        /// Returns the temperature identifier set. Its two value properties in turn build a new
        /// Ds101ParamIds object on every read.
        /// </summary>
        public static TransducerBlock.TransTemperatureParamIds CreateTransducerBlockTemperatureParamIds()
        {
            return new TransducerBlock.TransTemperatureParamIds();
        }
        #endregion
    }
    #endregion
}
