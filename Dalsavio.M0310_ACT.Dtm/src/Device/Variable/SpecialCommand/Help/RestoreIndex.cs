namespace Dalsavio.M0310_ACT.Dtm.Device.Variable.SpecialCommand.Help
{
    /// <summary>
    /// The code that command 188 sends to save or restore the device settings (the values the
    /// factory methods write into RestoreIndex).
    /// </summary>
    public enum RestoreIndex : byte
    {
        RestoreFromFactoryInFlashtoRuning = 0x08,
        RestoreFromUserToFactorySetting = 0x18,
        SaveFactorySettinginUser = 0x28,
    }
}
