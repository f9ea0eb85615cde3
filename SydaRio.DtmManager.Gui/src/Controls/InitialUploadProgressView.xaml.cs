using System.Windows.Controls;

namespace SydaRio.DtmManager.Gui.Controls
{
    /// <summary>
    /// Shows the progress of the initial upload (data context: InitialUploadProgressViewModel).
    /// </summary>
    public partial class InitialUploadProgressView : UserControl
    {
        public InitialUploadProgressView()
        {
            InitializeComponent();
        }
    }
}
