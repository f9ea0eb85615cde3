namespace Dalsavio.NCS_TT306H.Dtm
{
    /// <summary>
    /// The user interface functions of the NCS_TT306H DTM by name, with the function ids that the
    /// Shared constants give them (the DTM's message handlers use the same ids).
    /// </summary>
    public static class UiFrameName
    {
        public const int OfflineParameters = Shared.Constants.OfflineParameterUiFunctionId;

        public const int OnlineParameters = Shared.Constants.OnlineParameterUiFunctionId;
    }
}
