namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>
    /// A parameter control that its view model can move the keyboard focus to.
    /// </summary>
    public interface IFocusableControl
    {
        void SetFocus();
    }
}
