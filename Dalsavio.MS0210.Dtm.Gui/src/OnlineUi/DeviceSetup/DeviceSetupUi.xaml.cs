using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.Review;
using Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup
{
    /// <summary>
    /// Interaction logic for DeviceSetupUi.xaml
    /// </summary>
    public partial class DeviceSetupUi : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceSetupUi"/> class.
        /// </summary>
        public DeviceSetupUi()
        {
            // Must run first in the constructor: it builds the visual tree from the markup, so any
            // code touching named elements belongs after this call.
            InitializeComponent();
        }
        #endregion Constructors
    }
}
