using SydaRio.DtmManager.Gui.ViewModel;

namespace SydaRio.DtmManager.Gui.Controls
{
    /// <summary>
    /// State of the initial upload that an online user interface shows while it reads the device:
    /// how many of the pages have been read, in percent.
    /// </summary>
    public class InitialUploadProgressViewModel : ViewModelElement
    {
        private int _progress;

        /// <summary>Percent done, 0 to 100.</summary>
        public int Progress
        {
            get { return _progress; }
            set { SetProperty(ref _progress, value); }
        }
    }
}
