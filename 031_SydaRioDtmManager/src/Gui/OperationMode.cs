namespace SydaRio.DtmManager.Gui
{
    /// <summary>Whether a user interface (and its message handler) works on the device or on the stored data.</summary>
    public enum OperationMode
    {
        Offline,
        Online
    }
}
