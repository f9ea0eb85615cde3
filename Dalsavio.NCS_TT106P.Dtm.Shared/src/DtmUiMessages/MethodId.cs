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

        // The names the DTM's OnlineUiMessageHandler and the GUI's FactoryMasterResetViewModel use.
        FactoryReset = FactoryResetId,
        WarmStart = WarmStartId,
        ResetAddressto126 = ResetAddressto126Id,
        ResetAddressTo126 = ResetAddressto126Id,
        SaveAsUserdefault = SaveAsUserDefaultId,
        LoadUserdefault = LoadUserDefaultId,
    }
}
