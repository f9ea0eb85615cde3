using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Varlabes
{
    /// <summary>
    /// The parameter property ids that the online rules name: a rule runs when the value of its
    /// source (a unit choice) changes, and writes the target's unit caption (Label) or value.
    /// </summary>
    internal static class Parameter
    {
        internal static class Message
        {
            internal static class Notification
            {
                /// <summary>The value of the watched parameter changed.</summary>
                public const ushort ControlPropertyChanged = (ushort)ParameterPropertyId.Value;
            }
        }

        internal static class Tags
        {
            /// <summary>The unit caption shown after the value.</summary>
            public const ushort Label = (ushort)ParameterPropertyId.Unit;

            public const ushort Value = (ushort)ParameterPropertyId.Value;
        }
    }
}
