using System.Runtime.Serialization;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    /// <summary>
    /// Marked DataContract so the result can be serialized; members are numbered from zero in
    /// declaration order, so reordering or inserting changes the stored values.
    /// </summary>
    [DataContract]
    public enum UserActionResultCode
    {
        /// <summary>
        /// First member, value 0, so it is the default of an unset field.
        /// </summary>
        [EnumMember]
        NoResultCode,
        [EnumMember]
        Cancel,
        [EnumMember]
        Ok,
        [EnumMember]
        Yes,
        [EnumMember]
        No,
        /// <summary>
        /// A prompt's result before the user answers it (a built-in prompt starts with it); last, so
        /// the members above keep their values.
        /// </summary>
        [EnumMember]
        Continue
    }
}
