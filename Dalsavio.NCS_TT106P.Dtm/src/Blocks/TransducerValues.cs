using SydaRio.DtmManager.Parameter.Properties;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks
{
    /// <summary>
    /// The parameter properties the transducer block's online rules name (TransBlockRules).
    /// </summary>
    internal enum EntityProperty : ushort
    {
        /// <summary>The target of a rule whose action sets what it changes itself (the offline twins pass 0).</summary>
        Symbol = 0,

        /// <summary>The unit text shown after the value.</summary>
        Caption = ParameterPropertyId.Unit,

        Value = ParameterPropertyId.Value
    }

    /// <summary>
    /// Codes of the primary value unit (the transducer block's PRIMARY_VALUE_UNIT entries): the temperature
    /// units, and the units of the raw inputs (1281 for the resistance ranges, 1243 for the millivolt range,
    /// 1284 the unit the limits are scaled by 1000 for).
    /// </summary>
    internal enum TempEngUnit : ushort
    {
        DegK = 1000,
        DegC = 1001,
        DegF = 1002,
        DegR = 1003,
        Ohm = 1243,
        Degc = 1281,
        Uohm = 1284
    }

    /// <summary>
    /// Codes of the linearization type (the transducer block's LIN_TYPE entries): Temperature is no
    /// linearization (the raw input range), C/J/U/CTwo/BCD_Two the resistance thermometers (Pt100, Pt1000,
    /// Cu100, Cu50, custom RTD), B to S and NCD_Two the thermocouples (B, E, J, K, N, R, S, T, custom TC).
    /// </summary>
    internal enum LinearizationType : byte
    {
        Temperature = 0,
        C = 102,
        J = 105,
        U = 127,
        B = 128,
        D = 131,
        G = 133,
        K = 134,
        L = 135,
        N = 136,
        R = 137,
        S = 138,
        CTwo = 240,
        BCD_Two = 241,
        NCD_Two = 242
    }

    /// <summary>Codes of the input range (INPUT_RANGE entries): +-100 mV, 0-500 Ohm, 0-4000 Ohm.</summary>
    internal enum Un_InputRange : byte
    {
        Range1 = 0,
        Range2 = 128,
        Range3 = 129
    }

    /// <summary>Codes of the reference junction type (RJ_TYPE entries): 2 is the external fixed value.</summary>
    internal enum Un_RjType : byte
    {
        External = 2
    }
}
