using System.Runtime.Serialization;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    /// <summary>
    /// The declaration order fixes the numeric values: NoResultCode is 0, so a default value means
    /// no button.
    /// </summary>
    [DataContract]
    public enum UserActionResultCode
    {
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

        /// <summary>What a prompt holds until the user's answer is parsed.</summary>
        [EnumMember]
        Timeout,

        /// <summary>The acknowledge prompt's button: go on, as Ok.</summary>
        Continue = Ok,

        /// <summary>The select-from-list prompt's button: the selection is confirmed, as Ok.</summary>
        OSC = Ok
    }
}
