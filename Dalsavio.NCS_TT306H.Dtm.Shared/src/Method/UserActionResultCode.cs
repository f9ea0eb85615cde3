using System.Runtime.Serialization;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    /// <summary>
    /// Declared order fixes the numeric values, NoResultCode being 0, so reordering changes any
    /// stored or serialized numbers.
    /// </summary>
    [DataContract]
    public enum UserActionResultCode
    {
        /// <summary>
        /// As the first member, this is what an unset field of this type holds by default.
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
        /// What a prompt holds until the user's answer is parsed.
        /// </summary>
        [EnumMember]
        Timeout
    }
}
