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
        NoResultCode,

        Cancel,

        Ok,

        Yes,

        No
    }
}
