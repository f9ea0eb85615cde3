namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Units
{
    /// <summary>
    /// The pressure units by the HART unit codes that the unit conversions switch on (the same
    /// codes as Constants.PressUnitCode); a name pairs with the code whose conversion factor to kPa
    /// the rules give it.
    /// </summary>
    public enum InfraredVarUnit : ushort
    {
        inWater = 1,
        inHg = 2,
        mWater = 3,
        cmWater = 4,
        mmHg = 5,
        CmHg = 6,
        Bar = 7,
        KgF_Cm2 = 8,
        mmWater = 9,
        cmHg1 = 10,
        MPa = 11,
        KPa = 12,
        Torr = 13,
        Atm = 14,
        Millibar = 237,
        Millibar1 = 238,
        cmWater1 = 239
    }
}
