namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.Review
{
    using System.CodeDom.Compiler;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;

    /// <summary>
    /// Interaction logic for ReviewUi.xaml
    /// </summary>
    public partial class ReviewUi : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReviewUi"/> class.
        /// </summary>
        public ReviewUi()
        {
            // Without this call the control renders empty, because the layout exists only in the
            // markup and not in code.
            InitializeComponent();
        }
        #endregion Constructors
    }
}
