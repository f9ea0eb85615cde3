namespace SydaRio.DtmManager.Gui
{
    /// <summary>Where a user interface function is in its life.</summary>
    public enum UiFunctionState
    {
        /// <summary>The frame waits for the function: it is being initialised.</summary>
        BusyWithWatchdog,

        /// <summary>Initialised; the user works with it.</summary>
        Running,

        /// <summary>Being closed: prompts hand no more edits to the DTM.</summary>
        Stopping
    }

    /// <summary>What a view model may ask of the user interface function that owns it.</summary>
    public interface IUiFunctionState
    {
        UiFunctionState CurrentState { get; }
    }
}
