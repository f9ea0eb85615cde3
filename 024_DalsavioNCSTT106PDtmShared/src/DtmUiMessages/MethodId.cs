namespace Dalsavio.NCS_TT106P.Dtm.Shared.DtmUiMessages
{
    /// <summary>
    /// The method id
    /// </summary>
    public enum MethodId
    {
        /// <summary>
        /// The factory reset Id
        /// </summary>
        FactoryResetId,
        /// <summary>
        /// The warm Start Id
        /// </summary>
        WarmStartId,
        /// <summary>
        /// Reset Address to 126 Id
        /// </summary>
        ResetAddressto126Id,
        /// <summary>
        /// Save As User Default Id
        /// </summary>
        SaveAsUserDefaultId,
        /// <summary>
        /// Load User Default Id
        /// </summary>
        LoadUserDefaultId,
    }
}
