using System;

namespace Fdt.Hart
{
    /// <summary>Protocol information of basic HART, the protocol of a HART modem on a 4-20 mA loop.</summary>
    public sealed class HartBasicInfo : HartInfo
    {
    }
}
