namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>
    /// A control of a page (ControlData), found by its id. Parameter controls show the parameter
    /// whose id they carry.
    /// </summary>
    public abstract class ControlViewModel : ViewModelElement
    {
        private bool _visible = true;

        public string Id { get; protected set; }

        public bool Visible
        {
            get { return _visible; }
            set { SetProperty(ref _visible, value); }
        }
    }
}
