using System.Runtime.Serialization;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    /// <summary>
    /// 用户操作枚举
    /// </summary>
    [DataContract]
    public enum UserActionResultCode
    {
        /// <summary>
        ///  无响应代码
        /// </summary>
        [EnumMember]
        NoResultCode,

        /// <summary>
        /// 取消操作
        /// </summary>
        [EnumMember]
        Cancel,

        /// <summary>
        /// 确定操作
        /// </summary>
        [EnumMember]
        Ok,

        /// <summary>
        /// 同意
        /// </summary>
        [EnumMember]
        Yes,

        /// <summary>
        /// 取消同意
        /// </summary>
        [EnumMember]
        No,

        /// <summary>
        /// No reply yet (the DTM's BuiltInUiBase starts with it).
        /// </summary>
        Initialized = NoResultCode
    }
}
