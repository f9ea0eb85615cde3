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
                public const ushort ControlPropertyChanged = 17;
            }
        }

        internal static class Tags
        {
            /// <summary>The unit caption shown after the value.</summary>
            public const ushort Label = 3;

            public const ushort Value = 17;
        }
    }
}
