namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>
    /// When a parameter control hands its value to the DTM. Several spellings name one way.
    /// </summary>
    public enum SynchronizationStrategy
    {
        /// <summary>When the user has finished an edit (left the box, chose an entry).</summary>
        OnTextCompleted = 0,
        ExplicitRequest = OnTextCompleted,
        TxBeforeMessageDispatching = OnTextCompleted,
        Strategy1 = OnTextCompleted,

        /// <summary>On every change of the value.</summary>
        OnTextChanged = 1,
        Continuous = OnTextChanged,

        /// <summary>As soon as the control holds a modified, valid value (also when the edit ends).</summary>
        WithApply = 2,
        DataChanged = WithApply,
        TxAfterChange = WithApply
    }

    /// <summary>Whether the value a control shows is the one the DTM holds.</summary>
    public enum ControlSyncState
    {
        /// <summary>The control shows what the DTM holds.</summary>
        Synchronized,

        /// <summary>The user changed the value; it has not been handed to the DTM yet.</summary>
        Modified,

        /// <summary>The value has been sent; the answer is pending.</summary>
        InSynchronization,
        Synchronizing = InSynchronization
    }
}

namespace SydaRio.DtmManager.ParameterExposure
{
    /// <summary>Whether the value a control holds is one the DTM accepts (a control's State, a page's SummaryState).</summary>
    public enum ParameterState
    {
        Valid,
        Invalid
    }
}
