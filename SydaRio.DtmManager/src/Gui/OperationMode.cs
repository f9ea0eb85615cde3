namespace SydaRio.DtmManager.Gui
{
    /// <summary>Whether a user interface (and its message handler) works on the device or on the stored data. The spellings after the first two are aliases.</summary>
    public enum OperationMode
    {
        Offline = 0,
        Online = 1,

        ReadOnly = Offline,
        Fdt = Offline,
        Standalone = Offline,
        ReadWrite = Online
    }
}
