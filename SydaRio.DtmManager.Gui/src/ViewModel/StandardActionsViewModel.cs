namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>The state of the frame's standard buttons for a user interface.</summary>
    public class StandardActionsViewModel : ViewModelElement
    {
        private bool _closeState = true;

        /// <summary>Whether the user interface may be closed (OK, Apply, Close).</summary>
        public bool CloseState
        {
            get { return _closeState; }
            set { SetProperty(ref _closeState, value); }
        }
    }
}
