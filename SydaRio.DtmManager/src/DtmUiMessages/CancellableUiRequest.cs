namespace SydaRio.DtmManager.DtmUiMessages
{
    /// <summary>
    /// Whether a read that a user interface sends may be dropped when something with priority (a
    /// method, a user's write) is pending. Several spellings name one choice.
    /// </summary>
    public enum CancellableUiRequest
    {
        /// <summary>Always answered.</summary>
        CancelNone = 0,
        None = CancelNone,
        NeverCancel = CancelNone,
        Disabled = CancelNone,
        DoNot = CancelNone,
        False = CancelNone,
        No = CancelNone,

        /// <summary>A background (cyclic) read: dropped while a request with priority is pending.</summary>
        Cancellable = 1,
        CancellableRequest = Cancellable,
        Allowed = Cancellable,
        On = Cancellable,
        True = Cancellable,
        Yes = Cancellable,
        YES = Cancellable,
        High = Cancellable,
        FailOnAnyCancel = Cancellable,
        ReadMethodCommActivityOfCurrentPage = Cancellable,
        RetainMessages = Cancellable,
        SilentlyRefresh = Cancellable
    }
}
